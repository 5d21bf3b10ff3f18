namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IFunctionDeclarationSyntax : IPouDeclarationSyntax, IDeclarationSyntax, ISyntaxNode, INamespaceElementSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken FunctionKeyword { get; }
        IAccessModifierSyntax AccessModifier { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        ITypeSyntax ReturnType { get; }
        IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }
        ICodeBodySyntax CodeBody { get; }
        ISyntaxToken EndFunctionKeyword { get; }
    }
}
