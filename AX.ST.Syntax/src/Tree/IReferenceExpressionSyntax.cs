using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IReferenceExpressionSyntax : IExpressionSyntax
    {
        ISyntaxToken RefKeyword { get; }
        ISyntaxToken OpenParenToken { get; }
        IExpressionSyntax Operand { get; }
        ISyntaxToken CloseParenToken { get; }
    }
}
