using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IPrioritySpecSyntax : ISyntaxNode
    {
        ISyntaxToken PriorityKeyword { get; }
        ISyntaxToken ColonEqualsToken { get; }
        ILiteralSyntax Priority { get; }
    }
}
