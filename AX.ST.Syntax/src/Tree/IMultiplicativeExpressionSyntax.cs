using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IMultiplicativeExpressionSyntax : IExpressionSyntax
    {
        IExpressionSyntax Lhs { get; }
        ISyntaxToken OperatorToken { get; }
        IExpressionSyntax Rhs { get; }
    }
}
