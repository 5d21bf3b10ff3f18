/*
 * Lowers a plain assignment by mapping the storage location's type, evaluating the expression with
 * that type as the expected result, and storing the returned value.
 */
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Target.Builder.Itf;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class AssignStatement : SemanticStatementLowering
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AssignStatement" /> class.
        /// </summary>
        /// <param name="services">The lowering services injected from the manager.</param>
        public AssignStatement(LoweringServices services)
          : base(services)
        {
        }

        /// <inheritdoc />
        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var assignInstruction = (ISemanticAssignmentInstruction) statement;
            var builder = context.CurrentBlockBuilder;
            // Set before evaluation so that every emitted instruction is tagged with this
            // statement's location.
            builder.SetCurrentInstructionLocation(assignInstruction.GetDebugLocation());
            var locationType = TypeMapper.MapToBuilderType(assignInstruction.StorageLocation.Type, TypeSystem);
            var (expressionType, expressionValue) = Evaluate(builder, assignInstruction.Expression, locationType);
            // Unlike the assignment attempt, no explicit convert is emitted; the store uses
            // whatever type Evaluate reports for the value.
            Store(builder, assignInstruction.StorageLocation, expressionType, expressionValue);
        }
    }
}
