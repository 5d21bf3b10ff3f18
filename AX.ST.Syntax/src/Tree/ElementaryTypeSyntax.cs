#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace AX.ST.Syntax.Tree
{
	using System.Linq;
	using AX.Text;
	using AX.Text.Diagnostics;
	using Antlr4.Runtime;

	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ElementaryTypeSyntax : SyntaxNode, IElementaryTypeSyntax
	{
		public string TypeName => TypeNameToken.Text;

		public string FullyQualifiedTypeName => TypeName;

		public IEnumerable<ISyntaxToken> TypeNameTokens
		{
			get
			{
				yield return this.TypeNameToken;
			}
		}

		private ISyntaxToken TypeNameToken
		{
			get
			{
				if (this.typeNameToken != null)
					return this.typeNameToken;

				var token = this.Tokens.First(t =>
					t != null &&
					!t.IsMissing &&
					!t.IsUnexpected);
				return System.Threading.Interlocked.CompareExchange(ref this.typeNameToken, token, null) ?? token;
			}
		}

		private ISyntaxToken typeNameToken;

		public ElementaryTypeSyntax(SourceText sourceText, ISyntaxToken sIntKeyword, ISyntaxToken intKeyword, ISyntaxToken dIntKeyword, ISyntaxToken lIntKeyword, ISyntaxToken uSIntKeyword, ISyntaxToken uIntKeyword, ISyntaxToken uDIntKeyword, ISyntaxToken uLIntKeyword, ISyntaxToken realKeyword, ISyntaxToken lRealKeyword, ISyntaxToken byteKeyword, ISyntaxToken wordKeyword, ISyntaxToken dWordKeyword, ISyntaxToken lWordKeyword, ISyntaxToken boolKeyword, ISyntaxToken charKeyword, ISyntaxToken wCharKeyword, ISyntaxToken timeKeyword, ISyntaxToken lTimeKeyword, ISyntaxToken dateKeyword, ISyntaxToken lDateKeyword, ISyntaxToken timeOfDayKeyword, ISyntaxToken lTimeOfDayKeyword, ISyntaxToken dateAndTimeKeyword, ISyntaxToken lDateAndTimeKeyword) : base(sourceText)
		{
			this.SIntKeyword = sIntKeyword;
			this.IntKeyword = intKeyword;
			this.DIntKeyword = dIntKeyword;
			this.LIntKeyword = lIntKeyword;
			this.USIntKeyword = uSIntKeyword;
			this.UIntKeyword = uIntKeyword;
			this.UDIntKeyword = uDIntKeyword;
			this.ULIntKeyword = uLIntKeyword;
			this.RealKeyword = realKeyword;
			this.LRealKeyword = lRealKeyword;
			this.ByteKeyword = byteKeyword;
			this.WordKeyword = wordKeyword;
			this.DWordKeyword = dWordKeyword;
			this.LWordKeyword = lWordKeyword;
			this.BoolKeyword = boolKeyword;
			this.CharKeyword = charKeyword;
			this.WCharKeyword = wCharKeyword;
			this.TimeKeyword = timeKeyword;
			this.LTimeKeyword = lTimeKeyword;
			this.DateKeyword = dateKeyword;
			this.LDateKeyword = lDateKeyword;
			this.TimeOfDayKeyword = timeOfDayKeyword;
			this.LTimeOfDayKeyword = lTimeOfDayKeyword;
			this.DateAndTimeKeyword = dateAndTimeKeyword;
			this.LDateAndTimeKeyword = lDateAndTimeKeyword;
		}

		public ISyntaxToken SIntKeyword {get;}

		public ISyntaxToken IntKeyword {get;}

		public ISyntaxToken DIntKeyword {get;}

		public ISyntaxToken LIntKeyword {get;}

		public ISyntaxToken USIntKeyword {get;}

		public ISyntaxToken UIntKeyword {get;}

		public ISyntaxToken UDIntKeyword {get;}

		public ISyntaxToken ULIntKeyword {get;}

		public ISyntaxToken RealKeyword {get;}

		public ISyntaxToken LRealKeyword {get;}

		public ISyntaxToken ByteKeyword {get;}

		public ISyntaxToken WordKeyword {get;}

		public ISyntaxToken DWordKeyword {get;}

		public ISyntaxToken LWordKeyword {get;}

		public ISyntaxToken BoolKeyword {get;}

		public ISyntaxToken CharKeyword {get;}

		public ISyntaxToken WCharKeyword {get;}

		public ISyntaxToken TimeKeyword {get;}

		public ISyntaxToken LTimeKeyword {get;}

		public ISyntaxToken DateKeyword {get;}

		public ISyntaxToken LDateKeyword {get;}

		public ISyntaxToken TimeOfDayKeyword {get;}

		public ISyntaxToken LTimeOfDayKeyword {get;}

		public ISyntaxToken DateAndTimeKeyword {get;}

		public ISyntaxToken LDateAndTimeKeyword {get;}

		public override int SyntaxKind => Tree.SyntaxKind.ElementaryTypeSyntax;
		public override string KindText => "ElementaryTypeSyntax";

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
			
			if (this.SIntKeyword != null)
				yield return this.SIntKeyword;

			if (this.IntKeyword != null)
				yield return this.IntKeyword;

			if (this.DIntKeyword != null)
				yield return this.DIntKeyword;

			if (this.LIntKeyword != null)
				yield return this.LIntKeyword;

			if (this.USIntKeyword != null)
				yield return this.USIntKeyword;

			if (this.UIntKeyword != null)
				yield return this.UIntKeyword;

			if (this.UDIntKeyword != null)
				yield return this.UDIntKeyword;

			if (this.ULIntKeyword != null)
				yield return this.ULIntKeyword;

			if (this.RealKeyword != null)
				yield return this.RealKeyword;

			if (this.LRealKeyword != null)
				yield return this.LRealKeyword;

			if (this.ByteKeyword != null)
				yield return this.ByteKeyword;

			if (this.WordKeyword != null)
				yield return this.WordKeyword;

			if (this.DWordKeyword != null)
				yield return this.DWordKeyword;

			if (this.LWordKeyword != null)
				yield return this.LWordKeyword;

			if (this.BoolKeyword != null)
				yield return this.BoolKeyword;

			if (this.CharKeyword != null)
				yield return this.CharKeyword;

			if (this.WCharKeyword != null)
				yield return this.WCharKeyword;

			if (this.TimeKeyword != null)
				yield return this.TimeKeyword;

			if (this.LTimeKeyword != null)
				yield return this.LTimeKeyword;

			if (this.DateKeyword != null)
				yield return this.DateKeyword;

			if (this.LDateKeyword != null)
				yield return this.LDateKeyword;

			if (this.TimeOfDayKeyword != null)
				yield return this.TimeOfDayKeyword;

			if (this.LTimeOfDayKeyword != null)
				yield return this.LTimeOfDayKeyword;

			if (this.DateAndTimeKeyword != null)
				yield return this.DateAndTimeKeyword;

			if (this.LDateAndTimeKeyword != null)
				yield return this.LDateAndTimeKeyword;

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
