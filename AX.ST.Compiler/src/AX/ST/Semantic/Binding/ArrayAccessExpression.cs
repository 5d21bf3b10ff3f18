/*
 * Holds a bound element or character access: the accessed expression, its index expressions in
 * written order, and the element type the binder chose. IsCharInStringAccess tells a string
 * character from an array element by the type of Lhs, and ChildNodes yields Lhs before the
 * indices.
 */
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// An element of an array, <c>a[i, j]</c>, or a character of a string, <c>s[i]</c>.
    /// </summary>
    internal sealed class ArrayAccessExpression : Expression, ISemanticArrayAccessExpression
    {
        /// <summary>
        /// The binder passes the array's element type, or the string's character type, as type, and
        /// only after the index count and constant bounds have been checked.
        /// </summary>
        public ArrayAccessExpression([NotNull] ISemanticExpression lhs, [NotNull] IReadOnlyList<ISemanticExpression> indices, [NotNull] ITypeDeclaration type,
            [NotNull] Location location)
            : base(type, location)
        {
            Lhs = lhs;
            Indices = indices;
        }

        /// <inheritdoc />
        public ISemanticExpression Lhs { get; }

        /// <inheritdoc />
        public bool IsCharInStringAccess => Lhs.Type is IStringTypeDeclaration;

        /// <inheritdoc />
        public IReadOnlyList<ISemanticExpression> Indices { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => Indices.Prepend(Lhs);

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
