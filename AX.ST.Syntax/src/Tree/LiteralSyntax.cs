#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace AX.ST.Syntax.Tree
{
	using System;
	using AX.Text;
	using AX.Text.Diagnostics;

	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class LiteralSyntax : SyntaxNode, ILiteralSyntax
	{
		public string TypePrefix => typePrefix ?? (typePrefix = GetTypePrefix());

		private string typePrefix;

		private string GetTypePrefix()
		{
			switch (LiteralToken.SyntaxKind)
			{
				case 37:
				case 38:
				case 40:
				case 42:
				case 43:
				case 44:
				case 47:
				case 48:
				case 49:
				case 50:
				case 51:
				case 52:
					return LiteralToken.Text.Substring(0, LiteralToken.Text.IndexOf("#", StringComparison.InvariantCulture));
				default:
					return string.Empty;
			}
		}
		
		public override string GetText() => this.LiteralToken.Text;

		public LiteralSyntax(SourceText sourceText, ISyntaxToken literalToken) : base(sourceText)
		{
			this.LiteralToken = literalToken;
		}

		public ISyntaxToken LiteralToken {get;}

		public override int SyntaxKind => Tree.SyntaxKind.LiteralSyntax;
		public override string KindText => "LiteralSyntax";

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
			
			if (this.LiteralToken != null)
				yield return this.LiteralToken;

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
