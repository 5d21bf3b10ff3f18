namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IArrayInitializerSyntax : IInitializerSyntax, ISyntaxNode
    {
        ISyntaxToken OpenBracketToken { get; }
        IArrayInitializerListSyntax ArrayInitializerList { get; }
        ISyntaxToken CloseBracketToken { get; }
    }
}
