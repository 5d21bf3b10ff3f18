namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IExternFunctionDeclarationSyntax : IPouDeclarationSyntax, IDeclarationSyntax, ISyntaxNode, INamespaceElementSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken FunctionKeyword { get; }
        ISyntaxToken ExternKeyword { get; }
        IAccessModifierSyntax AccessModifier { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        ITypeSyntax ReturnType { get; }
        IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }
        ISyntaxToken EndFunctionKeyword { get; }
    }
}
