namespace AX.ST.Syntax.Tree
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IAnonymousReferenceTypeSyntax : ITypeSyntax, ISyntaxNode
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken RefToKeyword { get; }
        ITypeSyntax Type { get; }
    }
}
