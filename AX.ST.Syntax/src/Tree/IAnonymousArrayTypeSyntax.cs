namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IAnonymousArrayTypeSyntax : ITypeSyntax, ISyntaxNode
    {
        IArrayDeclarationSyntax ArrayDeclaration { get; }
    }
}
