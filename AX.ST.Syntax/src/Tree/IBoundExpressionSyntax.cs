namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IBoundExpressionSyntax : IExpressionSyntax, ISyntaxNode
    {
        ISyntaxToken LowerBoundKeyword { get; }
        ISyntaxToken UpperBoundKeyword { get; }
        ISyntaxToken OpenParenToken { get; }
        IExpressionSyntax Lhs { get; }
        ISyntaxToken CommaToken { get; }
        IExpressionSyntax Rhs { get; }
        ISyntaxToken CloseParenToken { get; }
    }
}
