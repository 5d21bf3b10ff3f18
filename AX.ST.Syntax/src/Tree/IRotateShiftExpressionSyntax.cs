using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IRotateShiftExpressionSyntax : IExpressionSyntax
    {
        [CanBeNull]
        ISyntaxToken OperatorKeywordToken { get; }
        ISyntaxToken RolKeyword { get; }
        ISyntaxToken RorKeyword { get; }
        ISyntaxToken ShlKeyword { get; }
        ISyntaxToken ShrKeyword { get; }
        ISyntaxToken OpenParenToken { get; }
        IExpressionSyntax Lhs { get; }
        ISyntaxToken CommaToken { get; }
        IExpressionSyntax Rhs { get; }
        ISyntaxToken CloseParenToken { get; }
    }
}
