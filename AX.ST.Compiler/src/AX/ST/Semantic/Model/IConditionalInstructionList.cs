using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A condition with the statements it guards: an IF or ELSIF arm.
    /// </summary>
    [PublicAPI]
    public interface IConditionalInstructionList : ISemanticNode
    {
        /// <summary>The condition.</summary>
        [NotNull]
        ISemanticExpression Condition { get; }

        /// <summary>The statements run when the condition holds.</summary>
        [NotNull]
        ISemanticInstructionList Instructions { get; }
    }
}
