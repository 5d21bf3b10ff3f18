using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface ISuperExpressionSyntax : IPrimaryExpressionSyntax
    {
        ISyntaxToken SuperKeyword { get; }
        ISyntaxToken DotToken { get; }
        IIdentifierAccessSyntax IdentifierAccess { get; }
        ISyntaxToken OpenParenToken { get; }
        IParameterListSyntax ParameterList { get; }
        ISyntaxToken CloseParenToken { get; }
    }
}
