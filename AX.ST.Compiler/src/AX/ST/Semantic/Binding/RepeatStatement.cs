using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// REPEAT ... UNTIL condition END_REPEAT.
    /// </summary>
    internal sealed class RepeatStatement : SemanticNode, ISemanticRepeatStatement
    {
        public RepeatStatement([NotNull] ISemanticExpression condition, [NotNull] ISemanticInstructionList instructions, [NotNull] Location location)
            : base(location)
        {
            Condition = condition;
            Instructions = instructions;
        }

        /// <inheritdoc />
        public ISemanticExpression Condition { get; }

        /// <inheritdoc />
        public ISemanticInstructionList Instructions { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { Condition, Instructions };

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
