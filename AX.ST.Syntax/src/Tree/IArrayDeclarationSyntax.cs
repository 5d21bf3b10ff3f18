namespace AX.ST.Syntax.Tree
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IArrayDeclarationSyntax : ISyntaxNode
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken ArrayKeyword { get; }
        ISyntaxToken OpenBracketToken { get; }
        IArrayDimensionsSyntax Dimensions { get; }
        ISyntaxToken CloseBracketToken { get; }
        ISyntaxToken OfKeyword { get; }
        ITypeSyntax Type { get; }
    }
}
