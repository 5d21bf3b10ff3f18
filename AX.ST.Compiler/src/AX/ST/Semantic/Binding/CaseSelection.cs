using System.Collections.Generic;
using AX.ST.Semantic.Model;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// One selection of a CASE: its labels and its statements.
    /// </summary>
    internal sealed class CaseSelection : ISemanticCaseSelection
    {
        public CaseSelection([NotNull] IReadOnlyList<ISemanticSubrange> caseList, [NotNull] ISemanticInstructionList instructions)
        {
            CaseList = caseList;
            Instructions = instructions;
        }

        /// <inheritdoc />
        public IEnumerable<ISemanticSubrange> CaseList { get; }

        /// <inheritdoc />
        public ISemanticInstructionList Instructions { get; }
    }
}
