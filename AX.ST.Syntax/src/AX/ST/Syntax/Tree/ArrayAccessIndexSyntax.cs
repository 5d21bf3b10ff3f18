using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using AX.Text;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    class ArrayAccessIndexSyntax : SyntaxNode, IArrayAccessIndexSyntax
    {
        public ArrayAccessIndexSyntax(
            SourceText sourceText,
            ISyntaxToken commaToken,
            IExpressionSyntax indexExpression
            )
            : base(sourceText)
        {
            CommaToken = commaToken;
            IndexExpression = indexExpression;
        }

        /// <summary>
        /// Gets the CommaToken.
        /// </summary>
        public ISyntaxToken CommaToken { get; }

        /// <summary>
        /// Gets the IndexExpression.
        /// </summary>
        public IExpressionSyntax IndexExpression { get; }

        /// <inheritdoc/>
        public override int SyntaxKind => Tree.SyntaxKind.ArrayAccessIndexSyntax;

        /// <inheritdoc/>
        public override string KindText => nameof(ArrayAccessIndexSyntax);

        /// <inheritdoc/>
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (IndexExpression != null) yield return IndexExpression;
            yield break;
        }

        /// <inheritdoc/>
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (CommaToken != null) yield return CommaToken;
            yield break;
        }

        /// <inheritdoc />
        public override string ToString() => KindText;

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept(this, data);
    }
}
