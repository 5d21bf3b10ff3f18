namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IArrayAccessExpressionSyntax : IExpressionSyntax, ISyntaxNode
    {
        IExpressionSyntax Lhs { get; }
        ISyntaxToken OpenBracketToken { get; }
        IArrayAccessIndexListSyntax IndexList { get; }
        ISyntaxToken CloseBracketToken { get; }
    }
}
