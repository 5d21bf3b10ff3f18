namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    using System;
    using AX.ST.Semantic.Model;
    using AX.ST.Compiler.Backend.Transform.Extensions;
    using AX.Target.Builder.Itf;

    internal class ForStatement : SemanticStatementLowering
    {
        private enum ForLoopDirection
        {
            Increment,
            Decrement,
        }

        public ForStatement(LoweringServices services)
            : base(services)
        {
        }

        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var forStatement = (ISemanticForStatement)statement;

            // for (x := expression; x [comp] expression_final step expression_inc do
            var typeOfControlVar = TypeMapper.MapToBuilderType(forStatement.InitialValueAssignment.StorageLocation.Type, this.TypeSystem);

            var builder = context.CurrentBlockBuilder;

            // first of all, calculate the value for the increment and the direction
            builder.SetCurrentInstructionLocation(forStatement.IncrementExpression?.GetStartLocation() ?? forStatement.FinalValueExpression.GetStartLocation());
            IValue incValue;
            ForLoopDirection? loopDirection;
            if (forStatement.IncrementExpression != null)
            {
                if (forStatement.IncrementExpression is ISemanticConstantExpression constantExpression)
                {
                    var i = constantExpression.GetValue<decimal>();
                    incValue = this.Function.CreateImmediate(typeOfControlVar, BitConverter.GetBytes((long)i));
                    loopDirection = (i < 0) ? ForLoopDirection.Decrement : ForLoopDirection.Increment;
                }
                else
                {
                    (_, incValue) = this.Evaluate(builder, forStatement.IncrementExpression, typeOfControlVar);
                    var tmp = builder.CreateValue(typeOfControlVar);
                    builder.CreateAssign(typeOfControlVar, tmp, incValue);
                    incValue = tmp;
                    loopDirection = null;
                }
            }
            else
            {
                incValue = this.Function.CreateImmediate(typeOfControlVar, BitConverter.GetBytes(1L));
                loopDirection = ForLoopDirection.Increment;
            }

            // now, calculate final value and save it in a temporal variable.
            builder.SetCurrentInstructionLocation(forStatement.FinalValueExpression.GetStartLocation());
            IValue finalVal;
            {
                finalVal = builder.CreateValue(typeOfControlVar);
                (_, var tmp) = this.Evaluate(builder, forStatement.FinalValueExpression, typeOfControlVar);
                builder.CreateAssign(typeOfControlVar, finalVal, tmp);
            }

            // evaluate initial expression and store it in the control variable
            builder.SetCurrentInstructionLocation(forStatement.InitialValueAssignment.GetStartLocation());
            IValue localControlVal;
            {
                (_, var initialValue) = this.Evaluate(builder, forStatement.InitialValueAssignment.Expression, typeOfControlVar);
                (_, localControlVal) = this.Evaluate(builder, forStatement.InitialValueAssignment.StorageLocation, typeOfControlVar);
                builder.CreateAssign(typeOfControlVar, localControlVal, initialValue);
            }

            // create the basic blocks for the end of the loop and for the code following it
            var endForBlock = this.Function.CreateBasicBlockBuilder();
            var loopBody = this.Function.CreateBasicBlockBuilder();
            if (loopDirection is null)
            {
                // the loop direction is variable so we need to branch between two different loop conditions.
                var loopConditionInc = this.Function.CreateBasicBlockBuilder();
                var loopConditionDec = this.Function.CreateBasicBlockBuilder();

                FinishBasicBlockVariableDirection(loopConditionInc.Label, loopConditionDec.Label);
                FinishBasicBlockLoopCondition(ForLoopDirection.Increment, loopConditionInc);
                FinishBasicBlockLoopCondition(ForLoopDirection.Decrement, loopConditionDec);
            }
            else
            {
                var loopCondition = this.Function.CreateBasicBlockBuilder();
                context.FinishCurrentBlock(b =>
                {
                    b.SetCurrentInstructionLocation(forStatement.GetStartLocation());
                    b.CreateGoto(loopCondition.Label);
                    this.Function.AddBasicBlock(b.Build());
                });

                FinishBasicBlockLoopCondition(loopDirection.Value, loopCondition);
            }

            endForBlock.SetCurrentInstructionLocation(forStatement.GetEndLocation());
            endForBlock.CreateGoto(loopBody.Label);
            this.Function.AddBasicBlock(endForBlock.Build());

            // set loopBody as the new current block
            context.CurrentBlockBuilder = loopBody;

            // local function to create the block condition when the direction is not known at build time
            void FinishBasicBlockVariableDirection(ILabel incrementConditionLabel, ILabel decrementConditionLabel)
            {
                var zeroValue = this.Function.CreateImmediate(typeOfControlVar, BitConverter.GetBytes(0L));
                var decrementingLoop = builder.CreateCompareLessThan(typeOfControlVar, incValue, zeroValue);
                context.FinishCurrentBlock(b =>
                {
                    b.CreateIfThenElse(decrementingLoop, decrementConditionLabel, incrementConditionLabel);
                    this.Function.AddBasicBlock(b.Build());
                });
            }

            // local function to generate the finish the loop condition
            void FinishBasicBlockLoopCondition(ForLoopDirection direction, IBasicBlockBuilder loopCondition)
            {
                var postIncrement = this.Function.CreateBasicBlockBuilder();

                loopCondition.SetCurrentInstructionLocation(forStatement.GetStartLocation());
                var a = this.Function.CreateBasicBlockBuilder();
                var condA = direction == ForLoopDirection.Increment ?
                                loopCondition.CreateCompareGreaterThan(typeOfControlVar, localControlVal, finalVal) :
                                loopCondition.CreateCompareLessThan(typeOfControlVar, localControlVal, finalVal);
                loopCondition.CreateIfThenElse(condA, endForBlock.Label, a.Label);
                this.Function.AddBasicBlock(loopCondition.Build());

                // now generate the loop body
                var whileStatementContext = new StatementLoweringContext(a, postIncrement.Label, endForBlock.Label);

                this.LowerStatement(forStatement.Instructions, whileStatementContext);

                // as previous context is going to return a new context, what we do here is to make sure the loop is properly closed
                whileStatementContext.FinishCurrentBlock(b =>
                {
                    b.SetCurrentInstructionLocation(forStatement.GetStartLocation());
                    b.CreateGoto(postIncrement.Label);
                    this.Function.AddBasicBlock(b.Build());
                });

                // increment loop variable and then jump to the evaluation loop condition
                postIncrement.SetCurrentInstructionLocation(forStatement.GetStartLocation());
                var tmpVal = postIncrement.CreateAdd(typeOfControlVar, localControlVal, incValue);
                postIncrement.CreateAssign(typeOfControlVar, localControlVal, tmpVal);
                postIncrement.CreateGoto(loopCondition.Label);
                this.Function.AddBasicBlock(postIncrement.Build());
            }
        }
    }
}
