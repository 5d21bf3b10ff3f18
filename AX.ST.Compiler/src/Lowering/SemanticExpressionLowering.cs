/*
 * Base for lowerings of expression nodes. GenerateRead must leave the expression's type and value
 * on the context it is given.
 */
using AX.ST.Semantic.Model;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal abstract class SemanticExpressionLowering : SemanticLowering
    {
        public abstract void GenerateRead([NotNull] ExpressionLoweringContext context,
            [NotNull] ISemanticExpression expression);

        protected SemanticExpressionLowering(LoweringServices services) : base(services) { }

        /// <summary>
        /// The default write evaluates the target expression as a read converted to valueType. It
        /// then hands that result and value to the builder's CreateAssign. Subclasses may override
        /// this.
        /// </summary>
        public virtual void GenerateWrite([NotNull] ExpressionLoweringContext context,
            [NotNull] ISemanticExpression expression, [NotNull] IType valueType, [NotNull] IValue value)
        {
            var (_, rvalue) = Evaluate(context.Builder, expression, valueType);

            context.Builder.CreateAssign(valueType, rvalue, value);
        }
    }
}
