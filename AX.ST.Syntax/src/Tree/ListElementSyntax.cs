namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ListElementSyntax
		: SyntaxNode
		, IListElementSyntax
	{
		public ListElementSyntax(
			SourceText sourceText,
			[NotNull]ISyntaxToken commaToken,
			[CanBeNull]IQualifiedIdentifierSyntax name)
			: base(sourceText)
		{
			CommaToken = commaToken;
			Name = name;
		}

		[PublicAPI]
		[NotNull]
		public ISyntaxToken CommaToken { get; }

		[CanBeNull]
		[PublicAPI]
		public IQualifiedIdentifierSyntax Name { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.ListElementSyntax;

		[PublicAPI]
		public override string KindText => "ListElementSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Name != null)
				yield return Name;
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(CommaToken != null)
				yield return CommaToken;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IListElementSyntax)this, data);
		}
	}
}
