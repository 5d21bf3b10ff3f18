namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    using JetBrains.Annotations;
    using AX.ST.Semantic.Model;
    using AX.ST.Compiler.Backend.Transform.Extensions;
    using AX.Target.Builder.Itf;

    internal class WhileStatement : SemanticStatementLowering
    {
        public WhileStatement(LoweringServices services)
            : base(services)
        {
        }

        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var whileStatement = (ISemanticWhileStatement)statement;

            var loopCondition = this.Function.CreateBasicBlockBuilder();
            var loopBody = this.Function.CreateBasicBlockBuilder();
            var endBody = this.Function.CreateBasicBlockBuilder();
            var continuationBlock = this.Function.CreateBasicBlockBuilder();

            // add the current block - set the branch
            context.FinishCurrentBlock(b =>
            {
                b.CreateGoto(loopCondition.Label);
                this.Function.AddBasicBlock(b.Build());
            });

            // evaluate condition and add to loop condition block
            loopCondition.SetCurrentInstructionLocation(whileStatement.GetStartLocation());
            var (_, condition) = this.Evaluate(loopCondition, whileStatement.Condition, this.TypeSystem.Bool);
            loopCondition.CreateIfThenElse(
                condition,
                loopBody.Label,
                endBody.Label);

            this.Function.AddBasicBlock(loopCondition.Build());

            var whileStatementContext = new StatementLoweringContext(loopBody, loopCondition.Label, endBody.Label);
            this.LowerStatement(whileStatement.Instructions, whileStatementContext);

            // as previous context is going to return a new context, what we do here is to make sure the loop is properly closed
            whileStatementContext.FinishCurrentBlock(b =>
            {
                b.CreateGoto(loopCondition.Label);
                this.Function.AddBasicBlock(b.Build());
            });

            // avoid generating an extra block
            endBody.SetCurrentInstructionLocation(whileStatement.GetEndLocation());
            endBody.CreateGoto(continuationBlock.Label);
            this.Function.AddBasicBlock(endBody.Build());

            // set the continuationBlock as the new current block
            context.CurrentBlockBuilder = continuationBlock;
        }
    }
}
