using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A bit, byte, word or double word of a bit string: <c>x.%X3</c>, <c>x.%B1</c>, <c>x.%W0</c>, <c>x.%D0</c>.
    /// </summary>
    internal sealed class PartialAccessExpression : Expression, IPartialAccessExpression
    {
        public PartialAccessExpression([NotNull] ISemanticExpression expression, [NotNull] IScalarTypeDeclaration accessType, [NotNull] ConstantExpression accessOffsetBitCount,
            [NotNull] Location location)
            : base(accessType, location)
        {
            Expression = expression;
            AccessOffsetBitCount = accessOffsetBitCount;
        }

        /// <inheritdoc />
        public ISemanticExpression Expression { get; }

        /// <inheritdoc />
        public ITypeDeclaration AccessType => Type;

        /// <inheritdoc />
        public ISemanticExpression AccessOffsetBitCount { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { Expression };

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
