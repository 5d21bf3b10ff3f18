using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class ExitStatement : SemanticStatementLowering
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ExitStatement" /> class.
        /// </summary>
        /// <param name="services">The lowering services injected from the manager.</param>
        public ExitStatement(LoweringServices services)
          : base(services)
        {
        }

        /// <inheritdoc />
        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            context.FinishCurrentBlock(b =>
            {
                context.CurrentBlockBuilder.SetCurrentInstructionLocation(statement.GetDebugLocation());
                b.CreateGoto(context.ExitBlockLabel);
                Function.AddBasicBlock(b.Build());
            });
            context.CurrentBlockBuilder = Function.CreateBasicBlockBuilder();
        }
    }
}
