namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IExponentiationExpressionSyntax : IExpressionSyntax, ISyntaxNode
    {
        IExpressionSyntax Lhs { get; }
        ISyntaxToken StarStarToken { get; }
        IExpressionSyntax Rhs { get; }
    }
}
