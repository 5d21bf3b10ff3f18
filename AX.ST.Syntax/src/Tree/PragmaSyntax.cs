#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace AX.ST.Syntax.Tree
{
	using AX.Text.Diagnostics;
	using AX.Text;
	using JetBrains.Annotations;

	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class PragmaSyntax : SyntaxNode, IPragmaSyntax
	{
		public string PragmaContent
		{
			get
			{
				var match = System.Text.RegularExpressions.Regex.Match(PragmaToken.Text, @"^{(.*)}$", System.Text.RegularExpressions.RegexOptions.Multiline);
				return match.Success ? match.Groups[1].Value : PragmaToken.FullText;
			}
		}

		public PragmaSyntax(SourceText sourceText, ISyntaxToken pragmaToken) : base(sourceText)
		{
			this.PragmaToken = pragmaToken;
		}

		public ISyntaxToken PragmaToken {get;}

		public override int SyntaxKind => Tree.SyntaxKind.PragmaSyntax;
		public override string KindText => "PragmaSyntax";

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
			
			if (this.PragmaToken != null)
				yield return this.PragmaToken;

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
