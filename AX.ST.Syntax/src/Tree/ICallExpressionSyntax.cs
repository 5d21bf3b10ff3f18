namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface ICallExpressionSyntax : IExpressionSyntax, ISyntaxNode
    {
        IExpressionSyntax Callee { get; }
        ISyntaxToken OpenParenToken { get; }
        IParameterListSyntax ParameterList { get; }
        ISyntaxToken CloseParenToken { get; }
    }
}
