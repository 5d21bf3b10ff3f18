using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface INamedValueSyntax : ISyntaxNode
    {
        ISyntaxToken CommaToken { get; }
        ISyntaxToken Name { get; }
        ISyntaxToken ColonEqualsToken { get; }
        IExpressionInitializerSyntax ExpressionInitializer { get; }
    }
}
