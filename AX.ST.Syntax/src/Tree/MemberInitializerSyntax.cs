namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class MemberInitializerSyntax
		: SyntaxNode
		, IMemberInitializerSyntax
	{
		public MemberInitializerSyntax(
			SourceText sourceText,
			[CanBeNull]ISyntaxToken commaToken,
			[CanBeNull]ISyntaxToken name,
			[CanBeNull]ISyntaxToken colonEqualsToken,
			[CanBeNull]IInitializerSyntax initializer)
			: base(sourceText)
		{
			CommaToken = commaToken;
			Name = name;
			ColonEqualsToken = colonEqualsToken;
			Initializer = initializer;
		}

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken CommaToken { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken Name { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken ColonEqualsToken { get; }

		[CanBeNull]
		[PublicAPI]
		public IInitializerSyntax Initializer { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.MemberInitializerSyntax;

		[PublicAPI]
		public override string KindText => "MemberInitializerSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Initializer != null)
				yield return Initializer;
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(CommaToken != null)
				yield return CommaToken;
			if(Name != null)
				yield return Name;
			if(ColonEqualsToken != null)
				yield return ColonEqualsToken;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IMemberInitializerSyntax)this, data);
		}
	}
}
