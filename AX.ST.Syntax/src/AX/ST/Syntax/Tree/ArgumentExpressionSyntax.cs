using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using AX.Text;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    class ArgumentExpressionSyntax : SyntaxNode, IArgumentExpressionSyntax
    {
        public ArgumentExpressionSyntax(
            SourceText sourceText,
            ISyntaxToken commaToken,
            IExpressionSyntax expression
            )
            : base(sourceText)
        {
            CommaToken = commaToken;
            Expression = expression;
        }

        /// <summary>
        /// Gets the CommaToken.
        /// </summary>
        public ISyntaxToken CommaToken { get; }

        /// <summary>
        /// Gets the Expression.
        /// </summary>
        public IExpressionSyntax Expression { get; }

        /// <inheritdoc/>
        public override int SyntaxKind => Tree.SyntaxKind.ArgumentExpressionSyntax;

        /// <inheritdoc/>
        public override string KindText => nameof(ArgumentExpressionSyntax);

        /// <inheritdoc/>
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Expression != null) yield return Expression;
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
