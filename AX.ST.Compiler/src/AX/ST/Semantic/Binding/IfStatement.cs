using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// IF, its ELSIF arms and its ELSE.
    /// </summary>
    internal sealed class IfStatement : ConditionalInstructionList, ISemanticIfConditionalStatement
    {
        public IfStatement([NotNull] ISemanticExpression condition, [NotNull] ISemanticInstructionList instructions,
            [NotNull] IReadOnlyList<IConditionalInstructionList> elseIfs, [CanBeNull] ISemanticInstructionList elseInstructions, [NotNull] Location location)
            : base(condition, instructions, location)
        {
            ElseIfConditionalInstructionLists = elseIfs;
            ElseInstructionList = elseInstructions;
        }

        /// <inheritdoc />
        public IReadOnlyList<IConditionalInstructionList> ElseIfConditionalInstructionLists { get; }

        /// <inheritdoc />
        public ISemanticInstructionList ElseInstructionList { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes =>
            base.ChildNodes.Concat(ElseIfConditionalInstructionLists).Append(ElseInstructionList).Where(c => c != null);

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
