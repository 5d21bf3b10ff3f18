using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An assignment attempt <c>x ?= e</c>.
    /// </summary>
    [PublicAPI]
    public interface ISemanticAssignmentAttemptInstruction : ISemanticInstruction
    {
        /// <summary>The location assigned to.</summary>
        [NotNull]
        ISemanticExpression StorageLocation { get; }

        /// <summary>The value assigned.</summary>
        [NotNull]
        ISemanticExpression Expression { get; }
    }
}
