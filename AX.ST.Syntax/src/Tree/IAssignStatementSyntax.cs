namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IAssignStatementSyntax : IStatementSyntax, ISyntaxNode
    {
        IExpressionSyntax Lhs { get; }
        ISyntaxToken ColonEqualsToken { get; }
        IExpressionSyntax Rhs { get; }
    }
}
