/*
 * Lowers each instruction in the list in order with one shared context, so a statement that
 * replaces context.CurrentBlockBuilder, such as a loop or IF, sends the next instruction into its
 * continuation block.
 */
namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    using AX.ST.Semantic.Model;

    internal class InstructionList : SemanticStatementLowering
    {
        public InstructionList(LoweringServices services)
            : base(services)
        {
        }

        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var instructionList = (ISemanticInstructionList)statement;
            foreach (var instruction in instructionList)
            {
                this.LowerStatement(instruction, context);
            }
        }
    }
}
