/*
 * Lowers REPEAT … UNTIL so that the body runs before the condition is tested. The current block
 * jumps straight into the body, the body falls into the condition block, and a true condition
 * leaves through the end block to a fresh continuation block. That continuation block then becomes
 * the context's current block.
 */
namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    using AX.ST.Semantic.Model;
    using AX.ST.Compiler.Backend.Transform.Extensions;

    internal class RepeatStatement : SemanticStatementLowering
    {
        public RepeatStatement(LoweringServices services)
            : base(services)
        {
        }

        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var repeatStatement = (ISemanticRepeatStatement)statement;
            context.CurrentBlockBuilder.SetCurrentInstructionLocation(repeatStatement.GetStartLocation());
            var loopCondition = this.Function.CreateBasicBlockBuilder();
            var loopBody = this.Function.CreateBasicBlockBuilder();
            var end = this.Function.CreateBasicBlockBuilder();
            var continuationBlock = this.Function.CreateBasicBlockBuilder();

            context.FinishCurrentBlock(b =>
            {
                // Entering at loopBody rather than loopCondition is what makes the body run at
                // least once.
                b.CreateGoto(loopBody.Label);
                this.Function.AddBasicBlock(b.Build());
            });

            loopBody.SetCurrentInstructionLocation(repeatStatement.Instructions.GetStartLocation());
            // Inside the body, CONTINUE goes to loopCondition, so the UNTIL test still runs, and
            // EXIT goes to end.
            var repeatStatementContext = new StatementLoweringContext(loopBody, loopCondition.Label, end.Label);

            this.LowerStatement(repeatStatement.Instructions, repeatStatementContext);
            repeatStatementContext.FinishCurrentBlock(b =>
            {
                b.CreateGoto(loopCondition.Label);
                this.Function.AddBasicBlock(b.Build());
            });

            loopCondition.SetCurrentInstructionLocation(repeatStatement.Condition.GetStartLocation());
            var (_, conditionValue) = this.Evaluate(loopCondition, repeatStatement.Condition, this.TypeSystem.Bool);
            // The branch is the reverse of WHILE: true leaves the loop and false repeats the body.
            loopCondition.CreateIfThenElse(conditionValue, end.Label, loopBody.Label);
            this.Function.AddBasicBlock(loopCondition.Build());

            // avoid generating an extra block
            end.SetCurrentInstructionLocation(repeatStatement.GetEndLocation());
            // The end block carries the statement's end location and only jumps on to the
            // continuation.
            end.CreateGoto(continuationBlock.Label);
            this.Function.AddBasicBlock(end.Build());

            // set the continuationBlock as the new current block
            context.CurrentBlockBuilder = continuationBlock;
        }
    }
}
