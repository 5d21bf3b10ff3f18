/*
 * Lowers an assignment attempt. The right-hand expression is evaluated in its own type, converted
 * to the storage location's mapped builder type through a dynamic convert, and then stored using
 * that location type.
 */
using AX.ST.Compiler.Backend.Transform.Extensions;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Target.Builder.Itf;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class AssignAttemptStatement : SemanticStatementLowering
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="AssignAttemptStatement" /> class.
        /// </summary>
        /// <param name="services">The lowering services injected from the manager.</param>
        public AssignAttemptStatement(LoweringServices services)
          : base(services)
        {
        }

        /// <inheritdoc />
        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var assignAttemptInstruction = (ISemanticAssignmentAttemptInstruction) statement;
            var builder = context.CurrentBlockBuilder;
            // Set before any evaluation, so the instructions emitted by Evaluate, the convert and
            // the store all carry this statement's debug location.
            builder.SetCurrentInstructionLocation(assignAttemptInstruction.GetDebugLocation());
            // No target type is passed, so the expression keeps its own type; the conversion below
            // bridges it to the location type.
            var (expressionType, expressionValue) = Evaluate(builder, assignAttemptInstruction.Expression);
            var locationType = TypeMapper.MapToBuilderType(assignAttemptInstruction.StorageLocation.Type, TypeSystem);
            var value = builder.CreateDynamicConvert(locationType, expressionType, expressionValue);
            Store(builder, assignAttemptInstruction.StorageLocation, locationType, value);
        }
    }
}
