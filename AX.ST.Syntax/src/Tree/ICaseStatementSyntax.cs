namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface ICaseStatementSyntax : IStatementSyntax, ISyntaxNode
    {
        ISyntaxToken CaseKeyword { get; }
        IExpressionSyntax CaseSelector { get; }
        ISyntaxToken OfKeyword { get; }
        IEnumerable<ICaseSelectionSyntax> CaseSelections { get; }
        IElseStatementSyntax ElseStatement { get; }
        ISyntaxToken EndCaseKeyword { get; }
    }
}
