/*
 * Declares internal write access to a syntax node's parent, its unexpected tokens and its error
 * flag.
 */
namespace AX.ST.Syntax.Tree.Internal
{
    using System.Collections.Generic;
    using JetBrains.Annotations;

    internal interface ISyntaxNodeEdit
    {
        void SetParent([CanBeNull] ISyntaxNode parent);

        void AddUnexpectedTokens(
            [CanBeNull, ItemNotNull] IReadOnlyList<ISyntaxToken> unexpectedTokens
        );

        void SetHasError(bool isErroneous);
    }
}
