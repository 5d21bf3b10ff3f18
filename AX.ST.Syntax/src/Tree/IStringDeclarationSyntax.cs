using JetBrains.Annotations;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IStringDeclarationSyntax : ITypeSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken StringKeyword { get; }
        ISyntaxToken WStringKeyword { get; }
        ISyntaxToken OpenBracketToken { get; }
        IExpressionSyntax Length { get; }
        ISyntaxToken CloseBracketToken { get; }
    }
}
