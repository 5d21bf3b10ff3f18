using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ReferenceExpressionSyntax : SyntaxNode, IReferenceExpressionSyntax
	{
		public ReferenceExpressionSyntax(
			SourceText sourceText,
			[CanBeNull] ISyntaxToken refKeyword,
			[CanBeNull] ISyntaxToken openParenToken,
			[CanBeNull] IExpressionSyntax operand,
			[CanBeNull] ISyntaxToken closeParenToken)
			: base(sourceText)
		{
			RefKeyword = refKeyword;
			OpenParenToken = openParenToken;
			Operand = operand;
			CloseParenToken = closeParenToken;
		}

		#region IReferenceExpressionSyntax Members

		/// <inheritdoc />
		public ISyntaxToken RefKeyword { get; }

		/// <inheritdoc />
		public ISyntaxToken OpenParenToken { get; }

		/// <inheritdoc />
		public IExpressionSyntax Operand { get; }

		/// <inheritdoc />
		public ISyntaxToken CloseParenToken { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.ReferenceExpressionSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "ReferenceExpressionSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Operand != null)
				yield return Operand;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (RefKeyword != null)
				yield return RefKeyword;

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
			visitor.Accept((IReferenceExpressionSyntax)this, data);
		}
		#endregion

	}
}
