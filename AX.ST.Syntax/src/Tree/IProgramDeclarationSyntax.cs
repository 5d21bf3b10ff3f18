using JetBrains.Annotations;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IProgramDeclarationSyntax : IPouDeclarationSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken ProgramKeyword { get; }
        IAccessModifierSyntax AccessModifier { get; }
        ISyntaxToken Name { get; }
        IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }
        ICodeBodySyntax CodeBody { get; }
        ISyntaxToken EndProgramKeyword { get; }
    }
}
