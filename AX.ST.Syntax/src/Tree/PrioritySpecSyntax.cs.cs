using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class PrioritySpecSyntax : SyntaxNode, IPrioritySpecSyntax
	{
		public PrioritySpecSyntax(
			SourceText sourceText,
			[CanBeNull] ISyntaxToken priorityKeyword,
			[CanBeNull] ISyntaxToken colonEqualsToken,
			[CanBeNull] ILiteralSyntax priority)
			: base(sourceText)
		{
			PriorityKeyword = priorityKeyword;
			ColonEqualsToken = colonEqualsToken;
			Priority = priority;
		}

		#region IPrioritySpecSyntax Members

		/// <inheritdoc />
		public ISyntaxToken PriorityKeyword { get; }

		/// <inheritdoc />
		public ISyntaxToken ColonEqualsToken { get; }

		/// <inheritdoc />
		public ILiteralSyntax Priority { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.PrioritySpecSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "PrioritySpecSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Priority != null)
				yield return Priority;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (PriorityKeyword != null)
				yield return PriorityKeyword;

			if (ColonEqualsToken != null)
				yield return ColonEqualsToken;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IPrioritySpecSyntax)this, data);
		}
		#endregion

	}
}
