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
				case Tree.SyntaxKind.TypedIntToken:
				case Tree.SyntaxKind.TypedBitStreamToken:
				case Tree.SyntaxKind.TypedRealToken:
				case Tree.SyntaxKind.TypedBoolToken:
				case Tree.SyntaxKind.TypedStringSToken:
				case Tree.SyntaxKind.TypedStringDToken:
				case Tree.SyntaxKind.TypedCharToken:
				case Tree.SyntaxKind.TypedWCharToken:
				case Tree.SyntaxKind.DurationToken:
				case Tree.SyntaxKind.Time_Of_DayToken:
				case Tree.SyntaxKind.DateToken:
				case Tree.SyntaxKind.Date_And_TimeToken:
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
