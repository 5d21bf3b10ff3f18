using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A member of an instance: <c>instance.member</c>.
    /// </summary>
    internal sealed class MemberAccessExpression : Expression, ISemanticMemberAccessExpression
    {
        public MemberAccessExpression([NotNull] ISemanticExpression lhs, [NotNull] ISemanticExpression member, [NotNull] Location location)
            : base(member.Type, location)
        {
            Lhs = lhs;
            Member = member;
        }

        /// <inheritdoc />
        public ISemanticExpression Lhs { get; }

        /// <inheritdoc />
        public ISemanticExpression Member { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { Lhs, Member };

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
