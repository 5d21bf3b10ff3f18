using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An assignment <c>x := e</c>.
    /// </summary>
    [PublicAPI]
    public interface ISemanticAssignmentInstruction : ISemanticInstruction
    {
        /// <summary>The location assigned to.</summary>
        [NotNull]
        ISemanticExpression StorageLocation { get; }

        /// <summary>The value assigned.</summary>
        [NotNull]
        ISemanticExpression Expression { get; }
    }
}
