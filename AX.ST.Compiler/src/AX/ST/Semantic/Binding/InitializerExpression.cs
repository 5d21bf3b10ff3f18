using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Init;
using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The initial value of a variable or a type, given as an expression.
    /// </summary>
    internal sealed class InitializerExpression : SemanticNode, ISemanticInitializerExpression
    {
        public InitializerExpression([NotNull] ISemanticExpression expression)
            : base(expression.Location)
        {
            Expression = expression;
        }

        /// <inheritdoc />
        public ISemanticExpression Expression { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { Expression };
    }
}
