namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class MethodDeclarationSyntax
		: SyntaxNode
		, IMethodDeclarationSyntax
	{
		public MethodDeclarationSyntax(
			SourceText sourceText,
			[NotNull]IList<IPragmaSyntax> pragmas,
			[CanBeNull]ISyntaxToken methodKeyword,
			[CanBeNull]IAccessModifierSyntax accessModifier,
			[CanBeNull]ISyntaxToken finalKeyword,
			[CanBeNull]ISyntaxToken overrideKeyword,
			[CanBeNull]ISyntaxToken name,
			[CanBeNull]ISyntaxToken colonToken,
			[CanBeNull]ITypeSyntax returnType,
			[NotNull]IList<IUsingDirectiveSyntax> usingDirectives,
			[NotNull]IList<IVarDeclarationSectionSyntax> declarations,
			[CanBeNull]ICodeBodySyntax codeBody,
			[CanBeNull]ISyntaxToken endMethodKeyword)
			: base(sourceText)
		{
			Pragmas = pragmas;
			MethodKeyword = methodKeyword;
			AccessModifier = accessModifier;
			FinalKeyword = finalKeyword;
			OverrideKeyword = overrideKeyword;
			Name = name;
			ColonToken = colonToken;
			ReturnType = returnType;
			UsingDirectives = usingDirectives;
			Declarations = declarations;
			CodeBody = codeBody;
			EndMethodKeyword = endMethodKeyword;
		}

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<IPragmaSyntax> Pragmas { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken MethodKeyword { get; }

		[CanBeNull]
		[PublicAPI]
		public IAccessModifierSyntax AccessModifier { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken FinalKeyword { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken OverrideKeyword { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken Name { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken ColonToken { get; }

		[CanBeNull]
		[PublicAPI]
		public ITypeSyntax ReturnType { get; }

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }

		[CanBeNull]
		[PublicAPI]
		public ICodeBodySyntax CodeBody { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken EndMethodKeyword { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.MethodDeclarationSyntax;

		[PublicAPI]
		public override string KindText => "MethodDeclarationSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Pragmas != null)
			{
				foreach(var i in Pragmas)
					yield return i;
			}
			if(AccessModifier != null)
				yield return AccessModifier;
			if(ReturnType != null)
				yield return ReturnType;
			if(UsingDirectives != null)
			{
				foreach(var p in UsingDirectives)
					yield return p;
			}
			if(Declarations != null)
			{
				foreach(var s in Declarations)
					yield return s;
			}
			if(CodeBody != null)
				yield return CodeBody;
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(MethodKeyword != null)
				yield return MethodKeyword;
			if(FinalKeyword != null)
				yield return FinalKeyword;
			if(OverrideKeyword != null)
				yield return OverrideKeyword;
			if(Name != null)
				yield return Name;
			if(ColonToken != null)
				yield return ColonToken;
			if(EndMethodKeyword != null)
				yield return EndMethodKeyword;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IMethodDeclarationSyntax)this, data);
		}
	}
}
