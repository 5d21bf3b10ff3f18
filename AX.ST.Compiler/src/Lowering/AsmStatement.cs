using System;
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class AsmStatement : SemanticStatementLowering
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AsmStatement" /> class.
        /// </summary>
        /// <param name="services">The lowering services injected from the manager.</param>
        public AsmStatement(LoweringServices services)
          : base(services)
        {
        }

        /// <inheritdoc />
        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var inlineAsm = (ISemanticAsmStatement) statement;

            if (!StringComparer.OrdinalIgnoreCase.Equals(inlineAsm.Language, TargetId))
                // Skip the inline assembly statement if is not for current target.
                return;

            context.CurrentBlockBuilder.SetCurrentInstructionLocation(inlineAsm.GetDebugLocation());
            context.CurrentBlockBuilder.AddInlineAssembler(inlineAsm.CodeBodyText);
        }
    }
}
