/*
 * Closes the current block with a return and adds it to the function. A new, unlinked block then
 * becomes current, so statements after RETURN in the same list are lowered into a block that no
 * branch reaches.
 */
namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    using AX.ST.Semantic.Model;
    using AX.ST.Compiler.Backend.Transform.Extensions;
    using AX.Target.Builder.Itf;

    internal class ReturnStatement : SemanticStatementLowering
    {
        public ReturnStatement(LoweringServices services)
            : base(services)
        {
        }

        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            context.FinishCurrentBlock(
                b =>
                {
                    context.CurrentBlockBuilder.SetCurrentInstructionLocation(statement.GetDebugLocation());
                    b.CreateReturn();
                    this.Function.AddBasicBlock(b.Build());
                });

            // the instructions following this block will be generated into a non-reachable block
            context.CurrentBlockBuilder = this.Function.CreateBasicBlockBuilder();
        }
    }
}
