namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IInterfaceDeclarationSyntax : IPouDeclarationSyntax, IDeclarationSyntax, ISyntaxNode, INamespaceElementSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken InterfaceKeyword { get; }
        IAccessModifierSyntax AccessModifier { get; }
        ISyntaxToken Name { get; }
        IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        IExtendsListSyntax ExtendsList { get; }
        IEnumerable<IMethodPrototypeDeclarationSyntax> Declarations { get; }
        ISyntaxToken EndInterfaceKeyword { get; }
    }
}
