/*
 * Lowers a member access by reading its lhs into the shared context and then reading the member
 * against that result.
 */
using AX.ST.Semantic.Model;
using AX.Target.Builder.Itf;
using ISemanticExpression = AX.ST.Semantic.Model.ISemanticExpression;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class MemberAccessExpression : SemanticExpressionLowering
    {
        public MemberAccessExpression(LoweringServices services) : base(services)
        {
        }

        public override void GenerateRead(ExpressionLoweringContext context, ISemanticExpression expression)
        {
            var m = (ISemanticMemberAccessExpression)expression;
            // Constant members are evaluated directly, so the lhs is never lowered.
            if (m.Member.IsConstant)
            {
                (context.Type, context.Value) = Evaluate(context.Builder, m.Member);
                return;
            }

            var lhs = GetExpressionLowering(m.Lhs);
            lhs.GenerateRead(context, m.Lhs);

            // The member lowering takes the lhs type and value left in the context as its base.
            var rhs = GetExpressionLowering(m.Member);
            rhs.GenerateRead(context, m.Member);
        }
    }
}
