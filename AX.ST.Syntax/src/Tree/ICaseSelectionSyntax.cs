namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface ICaseSelectionSyntax : ISyntaxNode
    {
        ICaseListSyntax CaseList { get; }
        ISyntaxToken ColonToken { get; }
        IStatementListSyntax StatementList { get; }
    }
}
