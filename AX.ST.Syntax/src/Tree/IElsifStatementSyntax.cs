namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IElsifStatementSyntax : ISyntaxNode
    {
        ISyntaxToken ElsifKeyword { get; }
        IExpressionSyntax Condition { get; }
        ISyntaxToken ThenKeyword { get; }
        IStatementListSyntax Statements { get; }
    }
}
