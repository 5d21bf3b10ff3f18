#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace AX.ST.Syntax.Tree
{
	using System.Linq;
	using System.Text;
	using AX.Text;
	using AX.Text.Diagnostics;

	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class QualifiedIdentifierSyntax : SyntaxNode, IQualifiedIdentifierSyntax
	{
		public string LastIdentifier => this.Identifiers.LastOrDefault()?.Text ?? string.Empty;

		public string FullyQualifiedIdentifier => this.QualifiedIdentifierParts.Where(p => !p.HasError).Aggregate(
			 new StringBuilder(), (builder, syntax) => {
				 if (syntax.DotToken != null)
					 builder.Append(syntax.DotToken.Text);

				 return builder.Append(syntax.IdentifierToken.Text);
			 }).ToString();

		public IEnumerable<ISyntaxToken> Identifiers => QualifiedIdentifierParts.Where(p => !p.HasError).Select(i => i.IdentifierToken);

		public override bool HasError => QualifiedIdentifierParts.Any(p => p.HasError);

		public QualifiedIdentifierSyntax(SourceText sourceText, IList<IQualifiedIdentifierPartSyntax> qualifiedIdentifierParts) : base(sourceText)
		{
			this.QualifiedIdentifierParts = qualifiedIdentifierParts;
		}

		public IEnumerable<IQualifiedIdentifierPartSyntax> QualifiedIdentifierParts {get;}

		public override int SyntaxKind => Tree.SyntaxKind.QualifiedIdentifierSyntax;
		public override string KindText => "QualifiedIdentifierSyntax";

		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (this.QualifiedIdentifierParts != null)
				foreach (var child in this.QualifiedIdentifierParts)
					yield return child;
		}

		protected override IEnumerable<ISyntaxToken> TokensInternal
		{
			get
			{
				return GetTokens();
			}
		}
		
		private IEnumerable<ISyntaxToken> GetTokens()
		{
			yield break;
		}

		public override string ToString() => KindText;
		
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept(this, data);
		}
	}
}
