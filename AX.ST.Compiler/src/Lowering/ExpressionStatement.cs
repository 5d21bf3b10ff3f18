using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class ExpressionStatement : SemanticStatementLowering
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ExpressionStatement" /> class.
        /// </summary>
        /// <param name="services">The lowering services injected from the manager.</param>
        public ExpressionStatement(LoweringServices services)
          : base(services)
        {
        }

        /// <inheritdoc />
        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var expressionStatement = (ISemanticExpressionInstruction) statement;
            context.CurrentBlockBuilder.SetCurrentInstructionLocation(statement.GetDebugLocation());
            var builder = context.CurrentBlockBuilder;
            Evaluate(builder, expressionStatement.Expression);
        }
    }
}
