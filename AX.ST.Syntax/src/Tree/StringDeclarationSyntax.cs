#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace AX.ST.Syntax.Tree
{
	using AX.Text;
	using AX.Text.Diagnostics;

	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class StringDeclarationSyntax : SyntaxNode, IStringDeclarationSyntax
	{
		private string typeName;

		public string TypeName
		{
			get
			{
				if (this.typeName != null)
					return this.typeName;

				var text = GetText();
				return System.Threading.Interlocked.CompareExchange(ref this.typeName, text, null) ?? text;
			}
		}

		public string FullyQualifiedTypeName => TypeName;

		public StringDeclarationSyntax(SourceText sourceText, IList<IPragmaSyntax> pragmas, ISyntaxToken stringKeyword, ISyntaxToken wStringKeyword, ISyntaxToken openBracketToken, IExpressionSyntax length, ISyntaxToken closeBracketToken) : base(sourceText)
		{
			this.Pragmas = pragmas;
			this.StringKeyword = stringKeyword;
			this.WStringKeyword = wStringKeyword;
			this.OpenBracketToken = openBracketToken;
			this.Length = length;
			this.CloseBracketToken = closeBracketToken;
		}

		public IEnumerable<IPragmaSyntax> Pragmas {get;}

		public ISyntaxToken StringKeyword {get;}

		public ISyntaxToken WStringKeyword {get;}

		public ISyntaxToken OpenBracketToken {get;}

		public IExpressionSyntax Length {get;}

		public ISyntaxToken CloseBracketToken {get;}

		public override int SyntaxKind => Tree.SyntaxKind.StringDeclarationSyntax;
		public override string KindText => "StringDeclarationSyntax";

		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (this.Pragmas != null)
				foreach (var child in this.Pragmas)
					yield return child;

			if (this.Length != null)
				yield return this.Length;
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
			
			if (this.StringKeyword != null)
				yield return this.StringKeyword;

			if (this.WStringKeyword != null)
				yield return this.WStringKeyword;

			if (this.OpenBracketToken != null)
				yield return this.OpenBracketToken;

			if (this.CloseBracketToken != null)
				yield return this.CloseBracketToken;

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
