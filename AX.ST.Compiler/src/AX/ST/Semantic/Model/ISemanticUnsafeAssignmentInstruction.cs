using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An unsafe assignment, which reinterprets the value.
    /// </summary>
    [PublicAPI]
    public interface ISemanticUnsafeAssignmentInstruction : ISemanticInstruction
    {
        /// <summary>The location assigned to.</summary>
        [NotNull]
        ISemanticExpression StorageLocation { get; }

        /// <summary>The value assigned.</summary>
        [NotNull]
        ISemanticExpression Expression { get; }
    }
}
