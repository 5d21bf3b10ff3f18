using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using AX.Text;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    class AdditiveExpressionSyntax : SyntaxNode, IAdditiveExpressionSyntax
    {
        public AdditiveExpressionSyntax(
            SourceText sourceText,
            IExpressionSyntax lhs,
            ISyntaxToken operatorToken,
            IExpressionSyntax rhs
            )
            : base(sourceText)
        {
            Lhs = lhs;
            OperatorToken = operatorToken;
            Rhs = rhs;
        }

        /// <summary>
        /// Gets the Lhs.
        /// </summary>
        public IExpressionSyntax Lhs { get; }

        /// <summary>
        /// Gets the OperatorToken.
        /// </summary>
        public ISyntaxToken OperatorToken { get; }

        /// <summary>
        /// Gets the Rhs.
        /// </summary>
        public IExpressionSyntax Rhs { get; }

        /// <inheritdoc/>
        public override int SyntaxKind => Tree.SyntaxKind.AdditiveExpressionSyntax;

        /// <inheritdoc/>
        public override string KindText => nameof(AdditiveExpressionSyntax);

        /// <inheritdoc/>
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Lhs != null) yield return Lhs;
            if (Rhs != null) yield return Rhs;
            yield break;
        }

        /// <inheritdoc/>
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (OperatorToken != null) yield return OperatorToken;
            yield break;
        }

        /// <inheritdoc />
        public override string ToString() => KindText;

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept(this, data);
    }
}
