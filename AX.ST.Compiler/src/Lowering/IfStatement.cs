/*
 * Lowers an IF / ELSIF / ELSE chain into basic blocks. Each condition is tested in its own block,
 * which branches to its body or to the next test. Every body, including ELSE, ends with a goto to
 * a shared end-if block, and that block jumps to a fresh continuation block. The continuation
 * becomes the context's current block, so the statements that follow are emitted after the whole
 * chain.
 */
namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    using System.Linq;
    using JetBrains.Annotations;
    using AX.ST.Semantic.Model;
    using AX.ST.Compiler.Backend.Transform.Extensions;
    using AX.Target.Builder.Itf;

    internal class IfStatement : SemanticStatementLowering
    {
        public IfStatement(LoweringServices services)
            : base(services)
        {
        }

        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var ifStatement = (ISemanticIfConditionalStatement)statement;

            // Calculate the continuation blocks. Avoid generating blocks that we know are not going to be used.
            IBasicBlockBuilder elseBlock = null;
            if (ifStatement.ElseInstructionList != null)
            {
                elseBlock = this.Function.CreateBasicBlockBuilder();
            }

            // Block in which the first ELSIF condition is evaluated; it is only created when at
            // least one ELSIF exists.
            IBasicBlockBuilder elseIfBlock = ifStatement.ElseIfConditionalInstructionLists.Count > 0
                                                           ? this.Function.CreateBasicBlockBuilder()
                                                           : null;

            // endIfBlock is the join point of all branches, and continuationBlock receives
            // whatever follows the IF.
            var endIfBlock = this.Function.CreateBasicBlockBuilder();
            var continuationBlock = this.Function.CreateBasicBlockBuilder();

            // check first condition
            var firstLabel = elseIfBlock ?? elseBlock ?? endIfBlock;
            // The IF condition is evaluated in the block that is current. If there is no ELSIF and
            // no ELSE, its false branch goes straight to endIfBlock.
            this.CreateConditional(ifStatement, context.CurrentBlockBuilder, firstLabel.Label, endIfBlock.Label, context.ContinueBlockLabel, context.ExitBlockLabel);

            // evaluate any other else if condition
            for (var i = 0; i < ifStatement.ElseIfConditionalInstructionLists.Count; ++i)
            {
                var conditional = ifStatement.ElseIfConditionalInstructionLists[i];
                IBasicBlockBuilder nextBlock;
                // Example with two ELSIFs: a false IF goes to elseIfBlock, ELSIF[0] is tested
                // there and on false goes to a new block, and ELSIF[1] is tested in that block and
                // on false goes to the ELSE block or endIfBlock.
                if (i < ifStatement.ElseIfConditionalInstructionLists.Count - 1)
                {
                    nextBlock = this.Function.CreateBasicBlockBuilder();
                }
                else
                {
                    nextBlock = elseBlock ?? endIfBlock;
                }

                // firstLabel holds the builder the previous false branch targets, so each ELSIF
                // condition is written into it.
                this.CreateConditional(conditional, firstLabel, nextBlock.Label, endIfBlock.Label, context.ContinueBlockLabel, context.ExitBlockLabel);

                firstLabel = nextBlock;
            }

            // generate else block
            if (elseBlock != null)
            {
                // The ELSE body keeps the enclosing continue and exit labels, so CONTINUE or EXIT
                // inside it reaches the surrounding loop.
                var elseStatementContext = new StatementLoweringContext(elseBlock, context.ContinueBlockLabel, context.ExitBlockLabel);

                if (ifStatement.ElseInstructionList.Any())
                {
                    this.LowerStatement(ifStatement.ElseInstructionList, elseStatementContext);
                }
                else
                {
                    // An empty ELSE gets no lowered instructions, so its location is set here
                    // before the goto to endIfBlock is added.
                    elseStatementContext.CurrentBlockBuilder.SetCurrentInstructionLocation(ifStatement.ElseInstructionList.GetStartLocation());
                }

                // as previous context is going to return a new context, what we do here is to make sure the loop is properly closed
                elseStatementContext.FinishCurrentBlock(b =>
                {
                    // Closes whichever block the ELSE body left current, which may differ from
                    // elseBlock after nested statements.
                    b.CreateGoto(endIfBlock.Label);
                    this.Function.AddBasicBlock(b.Build());
                });
            }

            // endif block
            endIfBlock.SetCurrentInstructionLocation(ifStatement.GetEndLocation());
            endIfBlock.CreateGoto(continuationBlock.Label);
            this.Function.AddBasicBlock(endIfBlock.Build());

            // set the continuationBlock as the new current block
            context.CurrentBlockBuilder = continuationBlock;
        }

        /// <summary>
        /// Evaluates the condition as Bool in conditionBlock, branches to a new body block or to
        /// elseBlockLabel, and adds the condition block before the body is lowered. The body keeps
        /// the outer continue and exit labels and ends with a goto to endIfLabel.
        /// </summary>
        private void CreateConditional(
            [NotNull] IConditionalInstructionList conditional,
            [NotNull] IBasicBlockBuilder conditionBlock,
            [NotNull] ILabel elseBlockLabel,
            [NotNull] ILabel endIfLabel,
            [CanBeNull] ILabel continueBlockLabel,
            [CanBeNull] ILabel exitBlockLabel)
        {
            conditionBlock.SetCurrentInstructionLocation(conditional.GetStartLocation());
            var (_, conditionValue) = this.Evaluate(conditionBlock, conditional.Condition, this.TypeSystem.Bool);
            var bodyBlock = this.Function.CreateBasicBlockBuilder();
            conditionBlock.CreateIfThenElse(conditionValue, bodyBlock.Label, elseBlockLabel);
            this.Function.AddBasicBlock(conditionBlock.Build());

            var ifBodyStatementContext = new StatementLoweringContext(bodyBlock, continueBlockLabel, exitBlockLabel);

            this.LowerStatement(conditional.Instructions, ifBodyStatementContext);

            // as previous context is going to return a new context, what we do here is to make sure the loop is properly closed
            ifBodyStatementContext.FinishCurrentBlock(b =>
            {
                b.CreateGoto(endIfLabel);
                this.Function.AddBasicBlock(b.Build());
            });
        }
    }
}
