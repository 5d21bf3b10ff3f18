using JetBrains.Annotations;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IStructTypeDeclarationSyntax : ITypeDeclarationSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonToken { get; }
        ISyntaxToken StructKeyword { get; }
        IEnumerable<IVariableDeclarationSyntax> VariableDeclarations { get; }
        ISyntaxToken EndStructKeyword { get; }
        ISyntaxToken SemicolonToken { get; }
    }
}
