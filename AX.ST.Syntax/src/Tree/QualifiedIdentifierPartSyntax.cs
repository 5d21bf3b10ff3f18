#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace AX.ST.Syntax.Tree
{
	using AX.Text;
	using AX.Text.Diagnostics;

	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class QualifiedIdentifierPartSyntax : SyntaxNode, IQualifiedIdentifierPartSyntax
	{
		public override bool HasError => IdentifierToken == null;

		public QualifiedIdentifierPartSyntax(SourceText sourceText, ISyntaxToken dotToken, ISyntaxToken identifierToken) : base(sourceText)
		{
			this.DotToken = dotToken;
			this.IdentifierToken = identifierToken;
		}

		public ISyntaxToken DotToken {get;}

		public ISyntaxToken IdentifierToken {get;}

		public override int SyntaxKind => Tree.SyntaxKind.QualifiedIdentifierPartSyntax;
		public override string KindText => "QualifiedIdentifierPartSyntax";

		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			yield break;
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
			
			if (this.DotToken != null)
				yield return this.DotToken;

			if (this.IdentifierToken != null)
				yield return this.IdentifierToken;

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
