/*
 * Wraps an expression used as a statement so that an instruction list can hold it; the node takes
 * its location from the expression and lists it as its only child, so tree walks go down into it.
 */
using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// An expression standing as a statement: a call.
    /// </summary>
    internal sealed class ExpressionInstruction : SemanticNode, ISemanticExpressionInstruction
    {
        public ExpressionInstruction([NotNull] ISemanticExpression expression)
            : base(expression.Location)
        {
            Expression = expression;
        }

        /// <inheritdoc />
        public ISemanticExpression Expression { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { Expression };

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
