namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using AX.Text;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IAbstractMethodDeclarationSyntax : IClassMemberDeclarationSyntax, ISyntaxNode
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }

        ISyntaxToken MethodKeyword { get; }

        IAccessModifierSyntax AccessModifier { get; }

        ISyntaxToken AbstractKeyword { get; }

        ISyntaxToken Name { get; }

        ISyntaxToken ColonToken { get; }

        ITypeSyntax ReturnType { get; }

        IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }

        ISyntaxToken EndMethodKeyword { get; }
    }
}
