namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IMethodPrototypeDeclarationSyntax : ISyntaxNode
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken MethodKeyword { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        ITypeSyntax ReturnType { get; }
        IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }
        ISyntaxToken EndMethodKeyword { get; }
    }
}
