using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using AX.Text;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    class ArrayAccessExpressionSyntax : SyntaxNode, IArrayAccessExpressionSyntax
    {
        public ArrayAccessExpressionSyntax(
            SourceText sourceText,
            IExpressionSyntax lhs,
            ISyntaxToken openBracketToken,
            IArrayAccessIndexListSyntax indexList,
            ISyntaxToken closeBracketToken
            )
            : base(sourceText)
        {
            Lhs = lhs;
            OpenBracketToken = openBracketToken;
            IndexList = indexList;
            CloseBracketToken = closeBracketToken;
        }

        /// <summary>
        /// Gets the Lhs.
        /// </summary>
        public IExpressionSyntax Lhs { get; }

        /// <summary>
        /// Gets the OpenBracketToken.
        /// </summary>
        public ISyntaxToken OpenBracketToken { get; }

        /// <summary>
        /// Gets the IndexList.
        /// </summary>
        public IArrayAccessIndexListSyntax IndexList { get; }

        /// <summary>
        /// Gets the CloseBracketToken.
        /// </summary>
        public ISyntaxToken CloseBracketToken { get; }

        /// <inheritdoc/>
        public override int SyntaxKind => Tree.SyntaxKind.ArrayAccessExpressionSyntax;

        /// <inheritdoc/>
        public override string KindText => nameof(ArrayAccessExpressionSyntax);

        /// <inheritdoc/>
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Lhs != null) yield return Lhs;
            if (IndexList != null) yield return IndexList;
            yield break;
        }

        /// <inheritdoc/>
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (OpenBracketToken != null) yield return OpenBracketToken;
            if (CloseBracketToken != null) yield return CloseBracketToken;
            yield break;
        }

        /// <inheritdoc />
        public override string ToString() => KindText;

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept(this, data);
    }
}
