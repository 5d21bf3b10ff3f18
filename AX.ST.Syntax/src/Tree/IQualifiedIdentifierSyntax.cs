using JetBrains.Annotations;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IQualifiedIdentifierSyntax : ISyntaxNode
    {
        [NotNull]
        string LastIdentifier { get; }
        [NotNull]
        string FullyQualifiedIdentifier { get; }
        [NotNull, ItemNotNull]
        IEnumerable<ISyntaxToken> Identifiers { get; }
        IEnumerable<IQualifiedIdentifierPartSyntax> QualifiedIdentifierParts { get; }
    }
}
