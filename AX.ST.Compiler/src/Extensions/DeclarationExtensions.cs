namespace AX.ST.Compiler.Backend.Transform.Extensions
{
    using JetBrains.Annotations;
    using AX.ST.Semantic.Model.Declarations;
    using AX.Target.Builder.Itf;
    using AX.ST.Semantic.Model.Declarations.Types;

    internal static class DeclarationExtensions
    {
        public static FullyQualifiedName GetFullyQualifiedName([NotNull] this IDeclaration declaration)
        {
            // Why not simply return declaration.FullyQualifiedName, as this class is defined in AX.ST.Semantic.Model ?
            // Because VAR_EXTERNAL X : Y; X.Name = User_N_X (?? dunno why)

            switch (declaration)
            {
                // anonymous types do not have a symbol, so their name cannot be retrieved like the others
                case IAnonymousTypeDeclaration anonymousTypeDeclaration:
                    return new FullyQualifiedName(declaration.Name, null);
                case IVariableDeclaration variableDeclaration when variableDeclaration.Section == Section.ExternalVars:
                case IVariableDeclaration variableDeclaration2 when variableDeclaration2.Section == Section.LocalVars:
                    return new FullyQualifiedName(declaration.Name, null);
                default:
                    return FullyQualifiedName.Parse(declaration.FullyQualifiedName);
            }
        }

        public static bool IsTypePassedByReference([NotNull] this ITypeDeclaration declaration)
        {
            switch (declaration)
            {
                case IInterfaceDeclaration interfaceDeclaration:
                    return true;
                default:
                    return false;
            }
        }
    }
}
