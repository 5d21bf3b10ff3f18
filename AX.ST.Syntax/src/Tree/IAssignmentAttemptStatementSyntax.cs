namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IAssignmentAttemptStatementSyntax : IStatementSyntax, ISyntaxNode
    {
        IExpressionSyntax Lhs { get; }
        ISyntaxToken QuestionMarkEqualsToken { get; }
        IExpressionSyntax Rhs { get; }
    }
}
