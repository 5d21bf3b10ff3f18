namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface ILiteralSyntax : IPrimaryExpressionSyntax, IExpressionSyntax, ISyntaxNode
    {
        [JetBrains.Annotations.NotNullAttribute]
        string TypePrefix { get; }
        ISyntaxToken LiteralToken { get; }
    }
}
