using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class PartialAccessExpressionSyntax : SyntaxNode, IPartialAccessExpressionSyntax
	{
		public PartialAccessExpressionSyntax(
			SourceText sourceText,
			[CanBeNull] IExpressionSyntax lhs,
			[CanBeNull] ISyntaxToken xbwdlAccessToken)
			: base(sourceText)
		{
			Lhs = lhs;
			XbwdlAccessToken = xbwdlAccessToken;
		}

		#region IPartialAccessExpressionSyntax Members

		/// <inheritdoc />
		public IExpressionSyntax Lhs { get; }

		/// <inheritdoc />
		public ISyntaxToken XbwdlAccessToken { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.PartialAccessExpressionSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "PartialAccessExpressionSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Lhs != null)
				yield return Lhs;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (XbwdlAccessToken != null)
				yield return XbwdlAccessToken;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IPartialAccessExpressionSyntax)this, data);
		}
		#endregion

	}
}
