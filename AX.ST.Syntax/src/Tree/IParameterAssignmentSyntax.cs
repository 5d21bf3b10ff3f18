using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IParameterAssignmentSyntax : ISyntaxNode
    {
        ISyntaxToken CommaToken { get; }
        ICallParamAssignmentLhsSyntax Lhs { get; }
        ISyntaxToken ColonEqualsToken { get; }
        ISyntaxToken EqualsGreaterThanToken { get; }
        IExpressionSyntax ArgumentExpression { get; }
    }
}
