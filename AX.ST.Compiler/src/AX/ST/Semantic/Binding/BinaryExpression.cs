/*
 * Holds a bound two-operand operation: its kind, both operands and the result type the binder
 * chose, with ChildNodes giving left then right. Besides operators, Binder.BindBound uses it for
 * bounds of ARRAY[*] arrays, with the array on the left and the dimension on the right.
 */
using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// An operator with two operands.
    /// </summary>
    internal sealed class BinaryExpression : Expression, ISemanticBinaryExpression
    {
        /// <summary>
        /// type is the result type and need not match either operand; bound queries pass DINT.
        /// </summary>
        public BinaryExpression(SemanticBinaryExpressionKind kind, [NotNull] ISemanticExpression left, [NotNull] ISemanticExpression right, [NotNull] ITypeDeclaration type, [NotNull] Location location)
            : base(type, location)
        {
            Kind = kind;
            Left = left;
            Right = right;
        }

        /// <inheritdoc />
        public SemanticBinaryExpressionKind Kind { get; }

        /// <inheritdoc />
        public ISemanticExpression Left { get; }

        /// <inheritdoc />
        public ISemanticExpression Right { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { Left, Right };

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
