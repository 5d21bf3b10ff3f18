/*
 * A bound expression with one operand. Kind tells which operator it is, and the result type is
 * passed in separately because a conversion's result type differs from its operand's. ChildNodes
 * exposes only the operand, and Accept dispatches to the visitor's overload for unary expressions.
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
    /// An operator with one operand: NOT, or a type conversion.
    /// </summary>
    internal sealed class UnaryExpression : Expression, ISemanticUnaryExpression
    {
        /// <summary>
        /// type is the result type handed to Expression; it is not derived from the operand here.
        /// </summary>
        public UnaryExpression(SemanticUnaryExpressionKind kind, [NotNull] ISemanticExpression operand, [NotNull] ITypeDeclaration type, [NotNull] Location location)
            : base(type, location)
        {
            Kind = kind;
            Operand = operand;
        }

        /// <inheritdoc />
        public SemanticUnaryExpressionKind Kind { get; }

        /// <inheritdoc />
        public ISemanticExpression Operand { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { Operand };

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
