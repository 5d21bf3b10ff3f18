using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// One case of a CASE statement: its labels and statements.
    /// </summary>
    [PublicAPI]
    public interface ISemanticCaseSelection
    {
        /// <summary>The labels: single values or ranges.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ISemanticSubrange> CaseList { get; }

        /// <summary>The statements of the case.</summary>
        [NotNull]
        ISemanticInstructionList Instructions { get; }
    }
}
