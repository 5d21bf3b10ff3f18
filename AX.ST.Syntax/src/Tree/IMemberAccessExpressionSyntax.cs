namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IMemberAccessExpressionSyntax : IExpressionSyntax, ISyntaxNode
    {
        IExpressionSyntax Lhs { get; }
        ISyntaxToken DotToken { get; }
        IExpressionSyntax MemberAccess { get; }
    }
}
