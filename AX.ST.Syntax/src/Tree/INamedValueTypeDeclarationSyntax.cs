using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface INamedValueTypeDeclarationSyntax : ITypeDeclarationSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        ITypeSyntax Type { get; }
        ISyntaxToken OpenParenToken { get; }
        IEnumerable<INamedValueSyntax> NamedValues { get; }
        ISyntaxToken CloseParenToken { get; }
        ISyntaxToken ColonEqualsToken { get; }
        IExpressionInitializerSyntax ExpressionInitializer { get; }
        ISyntaxToken SemicolonToken { get; }
    }
}
