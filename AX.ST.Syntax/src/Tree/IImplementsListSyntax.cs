namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IImplementsListSyntax : ISyntaxNode
    {
        ISyntaxToken ImplementsKeyword { get; }
        IQualifiedIdentifierListSyntax QualifiedIdentifierList { get; }
    }
}
