/*
 * Lowers an unsafe assignment. The expression is evaluated with no target type, then converted
 * from its own type to the storage type with CreateUnsafeConvert and stored. A NULL literal skips
 * evaluation and stores the builder's null value of the storage type.
 */
namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    using AX.ST.Semantic.Model;
    using AX.ST.Semantic.Model.Declarations;
    using AX.ST.Semantic.Model.Declarations.Types;
    using AX.ST.Compiler.Backend.Transform.Extensions;
    
    internal class UnsafeAssignStatement : SemanticStatementLowering
    {
        public UnsafeAssignStatement(LoweringServices services)
            : base(services)
        {
        }

        public override void Generate(ISemanticInstruction statement, StatementLoweringContext context)
        {
            var unsafeAssignmentInstruction = (ISemanticUnsafeAssignmentInstruction)statement;
            var builder = context.CurrentBlockBuilder;
            builder.SetCurrentInstructionLocation(unsafeAssignmentInstruction.GetDebugLocation());

            var storageType = TypeMapper.MapToBuilderType(unsafeAssignmentInstruction.StorageLocation.Type, TypeSystem);
            // The NULL check compares against the single NullTypeDeclaration instance and uses
            // Equals, not a type test.
            if (unsafeAssignmentInstruction.Expression.Type.Equals(NullTypeDeclaration.Instance))
            {
                // Assignments to NULL are rare enough that we can afford to create a dummy NULL value here
                // rather than a memset to zero.
                this.Store(builder, unsafeAssignmentInstruction.StorageLocation, storageType, builder.CreateNullValue(storageType));
                // Returning here skips evaluating the NULL expression and the unsafe conversion.
                return;
            }

            // Passing null as the target type keeps the expression's own type, which is returned
            // as typeDeclaration and used as the source type of the conversion.
            var (typeDeclaration, value) = this.Evaluate(builder, unsafeAssignmentInstruction.Expression, null);
            var source = builder.CreateUnsafeConvert(storageType, typeDeclaration, value);
            this.Store(builder, unsafeAssignmentInstruction.StorageLocation, storageType, source);
        }
    }
}
