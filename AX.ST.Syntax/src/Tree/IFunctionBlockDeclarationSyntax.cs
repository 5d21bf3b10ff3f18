namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IFunctionBlockDeclarationSyntax : IPouDeclarationSyntax, IDeclarationSyntax, ISyntaxNode, INamespaceElementSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken FunctionBlockKeyword { get; }
        IAccessModifierSyntax AccessModifier { get; }
        ISyntaxToken Name { get; }
        IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }
        ICodeBodySyntax CodeBody { get; }
        ISyntaxToken EndFunctionBlockKeyword { get; }
    }
}
