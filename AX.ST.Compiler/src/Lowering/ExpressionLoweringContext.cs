/*
 * Carries the block builder into an expression lowering and brings back the lowered expression's
 * type and value, which stay null until the lowering sets them.
 */
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class ExpressionLoweringContext
    {
        public ExpressionLoweringContext([NotNull] IBasicBlockBuilder builder)
        {
            Builder = builder;
        }

        [NotNull] public IBasicBlockBuilder Builder { get; set; }

        [CanBeNull] public IType Type { get; set; }

        [CanBeNull] public IValue Value { get; set; }
    }
}
