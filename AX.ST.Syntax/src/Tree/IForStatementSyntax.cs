namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IForStatementSyntax : IIterationStatementSyntax, IStatementSyntax, ISyntaxNode
    {
        ISyntaxToken ForKeyword { get; }
        IAssignStatementSyntax InitalValueAssignment { get; }
        ISyntaxToken ToKeyword { get; }
        IExpressionSyntax FinalValue { get; }
        ISyntaxToken ByKeyword { get; }
        IExpressionSyntax IncrementValue { get; }
        ISyntaxToken DoKeyword { get; }
        IStatementListSyntax Statements { get; }
        ISyntaxToken EndForKeyword { get; }
    }
}
