namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IArrayElementInitializerSyntax : ISyntaxNode
    {
        ISyntaxToken CommaToken { get; }
        ISyntaxToken Count { get; }
        ISyntaxToken OpenParenToken { get; }
        ISyntaxToken CloseParenToken { get; }
        IInitializerSyntax Initializer { get; }
    }
}
