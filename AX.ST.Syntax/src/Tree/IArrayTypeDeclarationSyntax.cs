namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IArrayTypeDeclarationSyntax : ITypeDeclarationSyntax, ISyntaxNode
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        IArrayDeclarationSyntax ArrayDeclaration { get; }
        ISyntaxToken ColonEqualsToken { get; }
        IArrayInitializerSyntax ArrayInitializer { get; }
        ISyntaxToken SemicolonToken { get; }
    }
}
