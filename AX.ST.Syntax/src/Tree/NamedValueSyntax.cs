namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class NamedValueSyntax
		: SyntaxNode
		, INamedValueSyntax
	{
		public NamedValueSyntax(
			SourceText sourceText,
			[NotNull]ISyntaxToken commaToken,
			[NotNull]ISyntaxToken name,
			[NotNull]ISyntaxToken colonEqualsToken,
			[NotNull]IExpressionInitializerSyntax expressionInitializer)
			: base(sourceText)
		{
			CommaToken = commaToken;
			Name = name;
			ColonEqualsToken = colonEqualsToken;
			ExpressionInitializer = expressionInitializer;
		}

		[PublicAPI]
		[NotNull]
		public ISyntaxToken CommaToken { get; }

		[PublicAPI]
		[NotNull]
		public ISyntaxToken Name { get; }

		[PublicAPI]
		[NotNull]
		public ISyntaxToken ColonEqualsToken { get; }

		[PublicAPI]
		[NotNull]
		public IExpressionInitializerSyntax ExpressionInitializer { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.NamedValueSyntax;

		[PublicAPI]
		public override string KindText => "NamedValueSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(ExpressionInitializer != null)
				yield return ExpressionInitializer;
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
			visitor.Accept((INamedValueSyntax)this, data);
		}
	}
}
