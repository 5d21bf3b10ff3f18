namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IAdditionalVariableNameSyntax : ISyntaxNode
    {
        ISyntaxToken CommaToken { get; }
        ISyntaxToken Name { get; }
    }
}
