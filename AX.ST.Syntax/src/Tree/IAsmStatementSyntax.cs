namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IAsmStatementSyntax : IStatementSyntax, ISyntaxNode
    {
        ISyntaxToken AsmKeyword { get; }
        ISyntaxToken OpenParenToken { get; }
        ISyntaxToken Lang { get; }
        ISyntaxToken CommaToken { get; }
        ISyntaxToken CodeBody { get; }
        ISyntaxToken CloseParenToken { get; }
    }
}
