using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class StatementListSyntax : SyntaxNode, IStatementListSyntax
	{
		public StatementListSyntax(
			SourceText sourceText,
			[CanBeNull, ItemNotNull] IList<IStatementPartSyntax> statementParts)
			: base(sourceText)
		{
			StatementParts = statementParts;
		}

		#region IStatementListSyntax Members

		/// <inheritdoc />
		public IEnumerable<IStatementPartSyntax> StatementParts { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.StatementListSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "StatementListSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (StatementParts != null)
				foreach (var child in StatementParts)
					yield return child;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			yield break;
		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IStatementListSyntax)this, data);
		}
		#endregion

	}
}
