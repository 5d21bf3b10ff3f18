namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IClassDeclarationSyntax : IPouDeclarationSyntax, IDeclarationSyntax, ISyntaxNode, INamespaceElementSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken ClassKeyword { get; }
        IAccessModifierSyntax AccessModifier { get; }
        ISyntaxToken FinalKeyword { get; }
        ISyntaxToken AbstractKeyword { get; }
        ISyntaxToken Name { get; }
        IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        ISyntaxToken ExtendsKeyword { get; }
        IQualifiedIdentifierSyntax BaseClassName { get; }
        IImplementsListSyntax ImplementsList { get; }
        IEnumerable<IClassMemberDeclarationSyntax> Declarations { get; }
        ISyntaxToken EndClassKeyword { get; }
    }
}
