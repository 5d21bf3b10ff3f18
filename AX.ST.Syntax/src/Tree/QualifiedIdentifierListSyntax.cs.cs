using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class QualifiedIdentifierListSyntax : SyntaxNode, IQualifiedIdentifierListSyntax
	{
		public QualifiedIdentifierListSyntax(
			SourceText sourceText,
			[CanBeNull, ItemNotNull] IList<IListElementSyntax> listElements)
			: base(sourceText)
		{
			ListElements = listElements;
		}

		#region IQualifiedIdentifierListSyntax Members

		/// <inheritdoc />
		public IEnumerable<IListElementSyntax> ListElements { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.QualifiedIdentifierListSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "QualifiedIdentifierListSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (ListElements != null)
				foreach (var child in ListElements)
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
			visitor.Accept((IQualifiedIdentifierListSyntax)this, data);
		}
		#endregion

	}
}
