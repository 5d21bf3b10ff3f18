namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IMethodDeclarationSyntax : IClassMemberDeclarationSyntax, ISyntaxNode
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken MethodKeyword { get; }
        IAccessModifierSyntax AccessModifier { get; }
        ISyntaxToken FinalKeyword { get; }
        ISyntaxToken OverrideKeyword { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        ITypeSyntax ReturnType { get; }
        IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }
        ICodeBodySyntax CodeBody { get; }
        ISyntaxToken EndMethodKeyword { get; }
    }
}
