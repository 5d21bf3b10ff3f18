namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class NamedValueTypeDeclarationSyntax
		: SyntaxNode
		, INamedValueTypeDeclarationSyntax
	{
		public NamedValueTypeDeclarationSyntax(
			SourceText sourceText,
			[NotNull]IList<IPragmaSyntax> pragmas,
			[CanBeNull]ISyntaxToken name,
			[CanBeNull]ISyntaxToken colonToken,
			[CanBeNull]ITypeSyntax type,
			[CanBeNull]ISyntaxToken openParenToken,
			[CanBeNull]IList<INamedValueSyntax> namedValues,
			[CanBeNull]ISyntaxToken closeParenToken,
			[CanBeNull]ISyntaxToken colonEqualsToken,
			[CanBeNull]IExpressionInitializerSyntax expressionInitializer,
			[CanBeNull]ISyntaxToken semicolonToken)
			: base(sourceText)
		{
			Pragmas = pragmas;
			Name = name;
			ColonToken = colonToken;
			Type = type;
			OpenParenToken = openParenToken;
			NamedValues = namedValues;
			CloseParenToken = closeParenToken;
			ColonEqualsToken = colonEqualsToken;
			ExpressionInitializer = expressionInitializer;
			SemicolonToken = semicolonToken;
		}

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<IPragmaSyntax> Pragmas { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken Name { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken ColonToken { get; }

		[CanBeNull]
		[PublicAPI]
		public ITypeSyntax Type { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken OpenParenToken { get; }

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<INamedValueSyntax> NamedValues { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken CloseParenToken { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken ColonEqualsToken { get; }

		[CanBeNull]
		[PublicAPI]
		public IExpressionInitializerSyntax ExpressionInitializer { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken SemicolonToken { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.NamedValueTypeDeclarationSyntax;

		[PublicAPI]
		public override string KindText => "NamedValueTypeDeclarationSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Pragmas != null)
			{
				foreach(var e in Pragmas)
					yield return e;
			}
			if(Type != null)
				yield return Type;
			if(NamedValues != null)
			{
				foreach(var i in NamedValues)
					yield return i;
			}
			if(ExpressionInitializer != null)
				yield return ExpressionInitializer;
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(Name != null)
				yield return Name;
			if(ColonToken != null)
				yield return ColonToken;
			if(OpenParenToken != null)
				yield return OpenParenToken;
			if(CloseParenToken != null)
				yield return CloseParenToken;
			if(ColonEqualsToken != null)
				yield return ColonEqualsToken;
			if(SemicolonToken != null)
				yield return SemicolonToken;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((INamedValueTypeDeclarationSyntax)this, data);
		}
	}
}
