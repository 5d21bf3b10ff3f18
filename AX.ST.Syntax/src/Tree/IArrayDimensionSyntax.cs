namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IArrayDimensionSyntax : ISyntaxNode
    {
        ISyntaxToken CommaToken { get; }
        IExpressionSyntax LowerBound { get; }
        ISyntaxToken DotDotToken { get; }
        IExpressionSyntax UpperBound { get; }
        ISyntaxToken StarToken { get; }
    }
}
