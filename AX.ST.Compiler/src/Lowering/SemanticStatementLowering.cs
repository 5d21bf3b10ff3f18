/*
 * Base for lowerings of instruction nodes. Generate emits code for one statement into the blocks
 * held by the context. LowerStatement hands a child statement, with the same context, to whichever
 * lowering the table assigns to it.
 */
using AX.ST.Semantic.Model;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal abstract class SemanticStatementLowering : SemanticLowering
    {
        public abstract void Generate([NotNull] ISemanticInstruction statement,
            [NotNull] StatementLoweringContext context);

        protected SemanticStatementLowering(LoweringServices services)
            : base(services) { }

        protected void LowerStatement([NotNull] ISemanticInstruction statement,
            [NotNull] StatementLoweringContext context)
        {
            Services.Lowerings.GetStatementLowering(statement).Generate(statement, context);
        }
    }
}
