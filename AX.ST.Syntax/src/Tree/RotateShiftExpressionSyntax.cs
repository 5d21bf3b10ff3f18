#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace AX.ST.Syntax.Tree
{
	using AX.Text;
	using AX.Text.Diagnostics;

	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class RotateShiftExpressionSyntax : SyntaxNode, IRotateShiftExpressionSyntax
	{
		public ISyntaxToken OperatorKeywordToken => RolKeyword ?? RorKeyword ?? ShlKeyword ?? ShrKeyword;

		public RotateShiftExpressionSyntax(SourceText sourceText, ISyntaxToken rolKeyword, ISyntaxToken rorKeyword, ISyntaxToken shlKeyword, ISyntaxToken shrKeyword, ISyntaxToken openParenToken, IExpressionSyntax lhs, ISyntaxToken commaToken, IExpressionSyntax rhs, ISyntaxToken closeParenToken) : base(sourceText)
		{
			this.RolKeyword = rolKeyword;
			this.RorKeyword = rorKeyword;
			this.ShlKeyword = shlKeyword;
			this.ShrKeyword = shrKeyword;
			this.OpenParenToken = openParenToken;
			this.Lhs = lhs;
			this.CommaToken = commaToken;
			this.Rhs = rhs;
			this.CloseParenToken = closeParenToken;
		}

		public ISyntaxToken RolKeyword {get;}

		public ISyntaxToken RorKeyword {get;}

		public ISyntaxToken ShlKeyword {get;}

		public ISyntaxToken ShrKeyword {get;}

		public ISyntaxToken OpenParenToken {get;}

		public IExpressionSyntax Lhs {get;}

		public ISyntaxToken CommaToken {get;}

		public IExpressionSyntax Rhs {get;}

		public ISyntaxToken CloseParenToken {get;}

		public override int SyntaxKind => Tree.SyntaxKind.RotateShiftExpressionSyntax;
		public override string KindText => "RotateShiftExpressionSyntax";

		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (this.Lhs != null)
				yield return this.Lhs;

			if (this.Rhs != null)
				yield return this.Rhs;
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
			
			if (this.RolKeyword != null)
				yield return this.RolKeyword;

			if (this.RorKeyword != null)
				yield return this.RorKeyword;

			if (this.ShlKeyword != null)
				yield return this.ShlKeyword;

			if (this.ShrKeyword != null)
				yield return this.ShrKeyword;

			if (this.OpenParenToken != null)
				yield return this.OpenParenToken;

			if (this.CommaToken != null)
				yield return this.CommaToken;

			if (this.CloseParenToken != null)
				yield return this.CloseParenToken;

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
