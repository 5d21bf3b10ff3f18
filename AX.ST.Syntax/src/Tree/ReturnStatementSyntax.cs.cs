using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ReturnStatementSyntax : SyntaxNode, IReturnStatementSyntax
	{
		public ReturnStatementSyntax(
			SourceText sourceText,
			[CanBeNull] ISyntaxToken returnKeyword)
			: base(sourceText)
		{
			ReturnKeyword = returnKeyword;
		}

		#region IReturnStatementSyntax Members

		/// <inheritdoc />
		public ISyntaxToken ReturnKeyword { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.ReturnStatementSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "ReturnStatementSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			yield break;
		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (ReturnKeyword != null)
				yield return ReturnKeyword;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IReturnStatementSyntax)this, data);
		}
		#endregion

	}
}
