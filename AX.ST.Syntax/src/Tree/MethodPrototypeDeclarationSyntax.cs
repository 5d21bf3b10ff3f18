namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class MethodPrototypeDeclarationSyntax
		: SyntaxNode
		, IMethodPrototypeDeclarationSyntax
	{
		public MethodPrototypeDeclarationSyntax(
			SourceText sourceText,
			[NotNull]IList<IPragmaSyntax> pragmas,
			[CanBeNull]ISyntaxToken methodKeyword,
			[CanBeNull]ISyntaxToken name,
			[CanBeNull]ISyntaxToken colonToken,
			[CanBeNull]ITypeSyntax returnType,
			[NotNull]IList<IVarDeclarationSectionSyntax> declarations,
			[CanBeNull]ISyntaxToken endMethodKeyword)
			: base(sourceText)
		{
			Pragmas = pragmas;
			MethodKeyword = methodKeyword;
			Name = name;
			ColonToken = colonToken;
			ReturnType = returnType;
			Declarations = declarations;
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
		public ISyntaxToken Name { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken ColonToken { get; }

		[CanBeNull]
		[PublicAPI]
		public ITypeSyntax ReturnType { get; }

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }

		[CanBeNull]
		[PublicAPI]
		public ISyntaxToken EndMethodKeyword { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.MethodPrototypeDeclarationSyntax;

		[PublicAPI]
		public override string KindText => "MethodPrototypeDeclarationSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Pragmas != null)
			{
				foreach(var i in Pragmas)
					yield return i;
			}
			if(ReturnType != null)
				yield return ReturnType;
			if(Declarations != null)
			{
				foreach(var e in Declarations)
					yield return e;
			}
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(MethodKeyword != null)
				yield return MethodKeyword;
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
			visitor.Accept((IMethodPrototypeDeclarationSyntax)this, data);
		}
	}
}
