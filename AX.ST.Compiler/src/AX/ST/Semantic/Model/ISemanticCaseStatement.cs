using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A CASE statement.
    /// </summary>
    [PublicAPI]
    public interface ISemanticCaseStatement : ISemanticInstruction
    {
        /// <summary>The selector.</summary>
        [NotNull]
        ISemanticExpression CaseSelector { get; }

        /// <summary>The cases in order.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ISemanticCaseSelection> CaseSelections { get; }

        /// <summary>The ELSE statements, or null when there is no ELSE.</summary>
        [CanBeNull]
        ISemanticInstructionList ElseInstructionList { get; }
    }
}
