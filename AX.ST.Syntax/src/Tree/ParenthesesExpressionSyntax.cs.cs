using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ParenthesesExpressionSyntax : SyntaxNode, IParenthesesExpressionSyntax
	{
		public ParenthesesExpressionSyntax(
			SourceText sourceText,
			[CanBeNull] ISyntaxToken openParenToken,
			[CanBeNull] IExpressionSyntax expression,
			[CanBeNull] ISyntaxToken closeParenToken)
			: base(sourceText)
		{
			OpenParenToken = openParenToken;
			Expression = expression;
			CloseParenToken = closeParenToken;
		}

		#region IParenthesesExpressionSyntax Members

		/// <inheritdoc />
		public ISyntaxToken OpenParenToken { get; }

		/// <inheritdoc />
		public IExpressionSyntax Expression { get; }

		/// <inheritdoc />
		public ISyntaxToken CloseParenToken { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.ParenthesesExpressionSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "ParenthesesExpressionSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Expression != null)
				yield return Expression;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (OpenParenToken != null)
				yield return OpenParenToken;

			if (CloseParenToken != null)
				yield return CloseParenToken;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IParenthesesExpressionSyntax)this, data);
		}
		#endregion

	}
}
