namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IEnumTypeDeclarationSyntax : ITypeDeclarationSyntax, ISyntaxNode
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        ISyntaxToken OpenParenToken { get; }
        IEnumerable<IEnumValueSyntax> EnumValues { get; }
        ISyntaxToken CloseParenToken { get; }
        ISyntaxToken ColonEqualsToken { get; }
        IExpressionInitializerSyntax ExpressionInitializer { get; }
        ISyntaxToken SemicolonToken { get; }
    }
}
