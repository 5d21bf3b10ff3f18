using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An IF statement; it is itself its first arm.
    /// </summary>
    [PublicAPI]
    public interface ISemanticIfConditionalStatement : ISemanticInstruction, IConditionalInstructionList
    {
        /// <summary>The ELSIF arms in order.</summary>
        [NotNull] [ItemNotNull]
        IReadOnlyList<IConditionalInstructionList> ElseIfConditionalInstructionLists { get; }

        /// <summary>The ELSE statements, or null when there is no ELSE.</summary>
        [CanBeNull]
        ISemanticInstructionList ElseInstructionList { get; }
    }
}
