using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A REPEAT … UNTIL loop.
    /// </summary>
    [PublicAPI]
    public interface ISemanticRepeatStatement : ISemanticInstruction
    {
        /// <summary>The condition that ends the loop, checked after each pass.</summary>
        [NotNull]
        ISemanticExpression Condition { get; }

        /// <summary>The loop body.</summary>
        [NotNull]
        ISemanticInstructionList Instructions { get; }
    }
}
