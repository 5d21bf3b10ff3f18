using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.Target.Builder.Itf;
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class CaseStatement : SemanticStatementLowering
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="CaseStatement" /> class.
        /// </summary>
        /// <param name="services">The lowering services injected from the manager.</param>
        public CaseStatement(LoweringServices services)
          : base(services)
        {
        }

        /// <inheritdoc />
        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var caseStatement = (ISemanticCaseStatement) statement;
            var builder = context.CurrentBlockBuilder;
            builder.SetCurrentInstructionLocation(caseStatement.GetStartLocation());
            var mappedSelectorType = TypeMapper.MapToBuilderType(caseStatement.CaseSelector.Type, TypeSystem);
            var (selectorType, selectorValue) = Evaluate(builder, caseStatement.CaseSelector, mappedSelectorType);
            //  A new basic block builder must be added to the jump chain after this case instruction finishes processing.
            var endCaseBlock = Function.CreateBasicBlockBuilder();

            var hasRanges = caseStatement.CaseSelections.Any(cs => cs.CaseList.Any(cv => cv.Upper != null)) ||
                            caseStatement.CaseSelector.Type.Kind == DeclarationKind.Enumeration;
            //  Contains label (key) and value to generate basic block targets for the switch instruction.
            var labels = new Dictionary<IValue, ILabel>();
            var current = builder;
            var chains = new List<(IBasicBlockBuilder block, IValue condition, ILabel truePath, ILabel falsePath)>();
            foreach (var caseSelection in caseStatement.CaseSelections)
            {
                //  Create a block for the each case selection instructions.
                //  At the end of each case selection block execution it jumps to the instruction.
                var instructionBlock = Function.CreateBasicBlockBuilder();
                var selectionContext =
                    new StatementLoweringContext(instructionBlock, context.ContinueBlockLabel, context.ExitBlockLabel);
                LowerStatement(caseSelection.Instructions, selectionContext);
                //  Add a jump instruction to end the case block.
                selectionContext.FinishCurrentBlock(b =>
                {
                    b.CreateGoto(endCaseBlock.Label);
                    Function.AddBasicBlock(b.Build());
                });
                if (!hasRanges)
                {
                    foreach (var caseValue in caseSelection.CaseList)
                    {
                        var (_, value) = Evaluate(builder, caseValue.Lower, selectorType);
                        //  Create a jump target for the start of the case selection instruction block.
                        labels.Add(value, instructionBlock.Label);
                    }
                }
                else
                {
                    builder.SetCurrentInstructionLocation(caseStatement.GetStartLocation());
                    var compareValue = BuildCondition(builder, selectorType, selectorValue, caseSelection.CaseList);
                    var endConditionBlock = Function.CreateBasicBlockBuilder();
                    chains.Add((current, compareValue, instructionBlock.Label, endConditionBlock.Label));
                    current = endConditionBlock;
                }
            }

            IBasicBlockBuilder elseBlock;
            if (hasRanges)
            {
                elseBlock = current;
            }
            else
            {
                elseBlock = Function.CreateBasicBlockBuilder();
            }

            var elseContext = new StatementLoweringContext(elseBlock, context.ContinueBlockLabel, context.ExitBlockLabel);

            //  If there is an else instruction list, lower it into the else block.
            if (caseStatement.ElseInstructionList != null)
            {
                LowerStatement(caseStatement.ElseInstructionList, elseContext);
            }

            //  Finish the else block.
            elseContext.FinishCurrentBlock(b =>
            {
                b.CreateGoto(endCaseBlock.Label);
                Function.AddBasicBlock(b.Build());
            });
            builder.SetCurrentInstructionLocation(caseStatement.GetStartLocation());
            //  Create the switch instruction in the current block.
            if (!hasRanges)
            {
                builder.CreateSwitch(selectorType, selectorValue, labels, elseBlock.Label);
                context.FinishCurrentBlock(b => { Function.AddBasicBlock(b.Build()); });
            }
            else
            {
                foreach (var (block, cond, truePath, falsePath) in chains)
                {
                    block.CreateIfThenElse(cond, truePath, falsePath);
                    Function.AddBasicBlock(block.Build());
                }
            }

            context.CurrentBlockBuilder = endCaseBlock;
        }

        /// <summary>
        /// Builds the condition.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="selectorType">Type of the selector.</param>
        /// <param name="selectorValue">The selector value.</param>
        /// <param name="subRanges">The subrange.</param>
        /// <returns>Returns the condition value in scope using the type bool.</returns>
        /// <exception cref="BuilderException">Could not create case condition instructions.</exception>
        [CanBeNull]
        private IValue BuildCondition([NotNull] IBasicBlockBuilder builder, [NotNull] IType selectorType,
            [NotNull] IValue selectorValue, [NotNull] [ItemNotNull] IEnumerable<ISemanticSubrange> subRanges)
        {
            IValue value = null;

            var first = true;
            foreach (var subRange in subRanges)
            {
                var (_, subRangeLower) = Evaluate(builder, subRange.Lower, selectorType);
                IValue caseCondition;
                if (subRange.Upper != null)
                {
                    var greaterEqual = builder.CreateCompareGreaterEqualThan(selectorType, selectorValue, subRangeLower);

                    var (_, subRangeUpper) = Evaluate(builder, subRange.Upper, selectorType);
                    var lessEqual = builder.CreateCompareLessEqualThan(selectorType, selectorValue, subRangeUpper);

                    caseCondition = builder.CreateAnd(TypeSystem.Bool, greaterEqual, lessEqual);
                }
                else
                {
                    caseCondition = builder.CreateCompareEqual(selectorType, selectorValue, subRangeLower);
                }

                value = first ? caseCondition : builder.CreateOr(TypeSystem.Bool, value, caseCondition);
                first = false;
            }

            return value;
        }
    }
}
