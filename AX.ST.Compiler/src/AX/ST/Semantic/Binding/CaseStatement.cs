/*
 * Holds a bound CASE statement and its place in the tree. ChildNodes gives the selector first,
 * then each selection's instruction list in order, then the ELSE list. It leaves out the label
 * subranges and any null, so a walk over the children visits only expressions and statements.
 * Accept sends the node to the visitor's overload for this type.
 */
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// CASE: a selector, the selections with their constant labels, and ELSE.
    /// </summary>
    internal sealed class CaseStatement : SemanticNode, ISemanticCaseStatement
    {
        /// <summary>
        /// elseInstructionList is null when there is no ELSE; ChildNodes drops that null instead of
        /// yielding it.
        /// </summary>
        public CaseStatement([NotNull] ISemanticExpression caseSelector, [NotNull] IReadOnlyList<CaseSelection> caseSelections,
            [CanBeNull] ISemanticInstructionList elseInstructionList, [NotNull] Location location)
            : base(location)
        {
            CaseSelector = caseSelector;
            CaseSelections = caseSelections;
            ElseInstructionList = elseInstructionList;
        }

        /// <inheritdoc />
        public ISemanticExpression CaseSelector { get; }

        /// <inheritdoc />
        public IEnumerable<ISemanticCaseSelection> CaseSelections { get; }

        /// <inheritdoc />
        public ISemanticInstructionList ElseInstructionList { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes =>
            new ISemanticNode[] { CaseSelector }.Concat(CaseSelections.Select(s => s.Instructions)).Append(ElseInstructionList).Where(c => c != null);

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
