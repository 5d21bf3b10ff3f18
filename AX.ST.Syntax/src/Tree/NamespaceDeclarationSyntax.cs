namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class NamespaceDeclarationSyntax
		: SyntaxNode
		, INamespaceDeclarationSyntax
	{
		public NamespaceDeclarationSyntax(
			SourceText sourceText,
			[NotNull]ISyntaxToken namespaceKeyword,
			[NotNull]IQualifiedIdentifierSyntax name,
			[NotNull]IList<IUsingDirectiveSyntax> usingDirectives,
			[NotNull]IList<INamespaceElementSyntax> namespaceElements,
			[CanBeNull]ISyntaxToken endNamespaceKeyword)
			: base(sourceText)
		{
			NamespaceKeyword = namespaceKeyword;
			Name = name;
			UsingDirectives = usingDirectives;
			NamespaceElements = namespaceElements;
			EndNamespaceKeyword = endNamespaceKeyword;
		}

		[PublicAPI]
		[NotNull]
		public ISyntaxToken NamespaceKeyword { get; }

		[PublicAPI]
		[NotNull]
		public IQualifiedIdentifierSyntax Name { get; }

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<INamespaceElementSyntax> NamespaceElements { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken EndNamespaceKeyword { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.NamespaceDeclarationSyntax;

		[PublicAPI]
		public override string KindText => "NamespaceDeclarationSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Name != null)
				yield return Name;
			if(UsingDirectives != null)
			{
				foreach(var e in UsingDirectives)
					yield return e;
			}
			if(NamespaceElements != null)
			{
				foreach(var i in NamespaceElements)
					yield return i;
			}
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(NamespaceKeyword != null)
				yield return NamespaceKeyword;
			if(EndNamespaceKeyword != null)
				yield return EndNamespaceKeyword;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((INamespaceDeclarationSyntax)this, data);
		}
	}
}
