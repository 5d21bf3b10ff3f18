/*
 * Lowers an identifier read into a builder type and value, choosing by the declaration the
 * identifier resolves to. With no value in the context it reads a variable by its fully qualified
 * name; with a value present it reads a member of that value.
 */
using AX.Target.Builder.Itf;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using ISemanticExpression = AX.ST.Semantic.Model.ISemanticExpression;
using AX.ST.Compiler.Backend.Transform.Extensions;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class IdentifierExpression : SemanticExpressionLowering
    {
        public IdentifierExpression(LoweringServices services) : base(services)
        {
        }

        public override void GenerateRead(ExpressionLoweringContext context, ISemanticExpression expression)
        {
            var id = (ISemanticIdentifierAccess)expression;
            var accessType = context.Type;
            var accessValue = context.Value;

            switch (id.AccessedSymbol.Declaration)
            {
                case IVariableDeclaration variable when accessValue == null:
                {
                    context.Type = TypeMapper.MapToBuilderType(variable.Type, TypeSystem);
                    context.Value = CompileItem.GetValue(variable.GetFullyQualifiedName().ToString());
                    break;
                }
                // The previous context type and value are the base object, and the member's own
                // type then replaces the context type.
                case IStorageDeclaration member when accessValue != null:
                {
                    var name = member.Name;
                    var value = context.Builder.CreateMemberAccess(accessType, accessValue, name);
                    context.Type = TypeMapper.MapToBuilderType(member.Type, TypeSystem);
                    context.Value = value;
                    break;
                }
                // Naming a POU or namespace produces no value, so the context keeps whatever base
                // it already held.
                case IPouDeclaration:
                case INamespaceDeclaration: break;
                // Any other declaration, or a case whose guard fails, such as a non-variable
                // storage member read with no base value, ends here and throws.
                default:
                    throw new BuilderException("Unhandled identifier access declaration " + id.AccessedSymbol.Declaration.GetType().Name);
            }

        }
    }
}
