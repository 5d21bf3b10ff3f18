using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A WHILE loop.
    /// </summary>
    [PublicAPI]
    public interface ISemanticWhileStatement : ISemanticInstruction
    {
        /// <summary>The condition checked before each pass.</summary>
        [NotNull]
        ISemanticExpression Condition { get; }

        /// <summary>The loop body.</summary>
        [NotNull]
        ISemanticInstructionList Instructions { get; }
    }
}
