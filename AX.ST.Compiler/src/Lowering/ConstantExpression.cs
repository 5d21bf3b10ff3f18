/*
 * Lowers a constant expression by evaluating it at compile time and storing the resulting builder
 * type and value in the context.
 */
using AX.ST.Semantic.Model;
using System;
using AX.Target.Builder.Itf;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class ConstantExpression : SemanticExpressionLowering
    {
        public ConstantExpression(LoweringServices services) : base(services)
        {
        }

        /// <summary>
        /// Any type and value already in the context are overwritten.
        /// </summary>
        public override void GenerateRead(ExpressionLoweringContext context, ISemanticExpression expression)
        {
            (context.Type, context.Value) = EvaluateConstantValue(context.Builder, expression);
        }
    }
}
