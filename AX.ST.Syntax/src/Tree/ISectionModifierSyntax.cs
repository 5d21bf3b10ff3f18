using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface ISectionModifierSyntax : ISyntaxNode
    {
        ISyntaxToken ConstantKeyword { get; }
        ISyntaxToken RetainKeyword { get; }
        ISyntaxToken NonRetainKeyword { get; }
    }
}
