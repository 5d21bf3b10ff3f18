using JetBrains.Annotations;
using System;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IQualifiedEnumAccessSyntax : IPrimaryExpressionSyntax
    {
        INamedTypeSyntax Type { get; }
        ISyntaxToken HashToken { get; }
        IIdentifierAccessSyntax Value { get; }
    }
}
