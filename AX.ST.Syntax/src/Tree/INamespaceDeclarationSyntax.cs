using JetBrains.Annotations;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface INamespaceDeclarationSyntax : IDeclarationSyntax, INamespaceElementSyntax
    {
        ISyntaxToken NamespaceKeyword { get; }
        IQualifiedIdentifierSyntax Name { get; }
        IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        IEnumerable<INamespaceElementSyntax> NamespaceElements { get; }
        ISyntaxToken EndNamespaceKeyword { get; }
    }
}
