using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class RelationalExpressionSyntax : SyntaxNode, IRelationalExpressionSyntax
	{
		public RelationalExpressionSyntax(
			SourceText sourceText,
			[CanBeNull] IExpressionSyntax lhs,
			[CanBeNull] ISyntaxToken operatorToken,
			[CanBeNull] IExpressionSyntax rhs)
			: base(sourceText)
		{
			Lhs = lhs;
			OperatorToken = operatorToken;
			Rhs = rhs;
		}

		#region IRelationalExpressionSyntax Members

		/// <inheritdoc />
		public IExpressionSyntax Lhs { get; }

		/// <inheritdoc />
		public ISyntaxToken OperatorToken { get; }

		/// <inheritdoc />
		public IExpressionSyntax Rhs { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.RelationalExpressionSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "RelationalExpressionSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Lhs != null)
				yield return Lhs;

			if (Rhs != null)
				yield return Rhs;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (OperatorToken != null)
				yield return OperatorToken;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IRelationalExpressionSyntax)this, data);
		}
		#endregion

	}
}
