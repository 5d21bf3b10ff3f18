using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IReferenceTypeDeclarationSyntax : ITypeDeclarationSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        ISyntaxToken RefToKeyword { get; }
        ITypeSyntax Type { get; }
        ISyntaxToken SemicolonToken { get; }
    }
}
