namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IConditionalStatementSyntax : IStatementSyntax, ISyntaxNode
    {
        ISyntaxToken IfKeyword { get; }
        IExpressionSyntax Condition { get; }
        ISyntaxToken ThenKeyword { get; }
        IStatementListSyntax Statements { get; }
        IEnumerable<IElsifStatementSyntax> ElsifStatements { get; }
        IElseStatementSyntax ElseStatement { get; }
        ISyntaxToken EndIfKeyword { get; }
    }
}
