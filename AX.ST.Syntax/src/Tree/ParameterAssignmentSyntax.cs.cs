using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ParameterAssignmentSyntax : SyntaxNode, IParameterAssignmentSyntax
	{
		public ParameterAssignmentSyntax(
			SourceText sourceText,
			[CanBeNull] ISyntaxToken commaToken,
			[CanBeNull] ICallParamAssignmentLhsSyntax lhs,
			[CanBeNull] ISyntaxToken colonEqualsToken,
			[CanBeNull] ISyntaxToken equalsGreaterThanToken,
			[CanBeNull] IExpressionSyntax argumentExpression)
			: base(sourceText)
		{
			CommaToken = commaToken;
			Lhs = lhs;
			ColonEqualsToken = colonEqualsToken;
			EqualsGreaterThanToken = equalsGreaterThanToken;
			ArgumentExpression = argumentExpression;
		}

		#region IParameterAssignmentSyntax Members

		/// <inheritdoc />
		public ISyntaxToken CommaToken { get; }

		/// <inheritdoc />
		public ICallParamAssignmentLhsSyntax Lhs { get; }

		/// <inheritdoc />
		public ISyntaxToken ColonEqualsToken { get; }

		/// <inheritdoc />
		public ISyntaxToken EqualsGreaterThanToken { get; }

		/// <inheritdoc />
		public IExpressionSyntax ArgumentExpression { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.ParameterAssignmentSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "ParameterAssignmentSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Lhs != null)
				yield return Lhs;

			if (ArgumentExpression != null)
				yield return ArgumentExpression;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (CommaToken != null)
				yield return CommaToken;

			if (ColonEqualsToken != null)
				yield return ColonEqualsToken;

			if (EqualsGreaterThanToken != null)
				yield return EqualsGreaterThanToken;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IParameterAssignmentSyntax)this, data);
		}
		#endregion

	}
}
