using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ProgramDeclarationSyntax : SyntaxNode, IProgramDeclarationSyntax
	{
		public ProgramDeclarationSyntax(
			SourceText sourceText,
			[CanBeNull, ItemNotNull] IList<IPragmaSyntax> pragmas,
			[CanBeNull] ISyntaxToken programKeyword,
			[CanBeNull] IAccessModifierSyntax accessModifier,
			[CanBeNull] ISyntaxToken name,
			[CanBeNull, ItemNotNull] IList<IUsingDirectiveSyntax> usingDirectives,
			[CanBeNull, ItemNotNull] IList<IVarDeclarationSectionSyntax> declarations,
			[CanBeNull] ICodeBodySyntax codeBody,
			[CanBeNull] ISyntaxToken endProgramKeyword)
			: base(sourceText)
		{
			Pragmas = pragmas;
			ProgramKeyword = programKeyword;
			AccessModifier = accessModifier;
			Name = name;
			UsingDirectives = usingDirectives;
			Declarations = declarations;
			CodeBody = codeBody;
			EndProgramKeyword = endProgramKeyword;
		}

		#region IProgramDeclarationSyntax Members

		/// <inheritdoc />
		public IEnumerable<IPragmaSyntax> Pragmas { get; }

		/// <inheritdoc />
		public ISyntaxToken ProgramKeyword { get; }

		/// <inheritdoc />
		public IAccessModifierSyntax AccessModifier { get; }

		/// <inheritdoc />
		public ISyntaxToken Name { get; }

		/// <inheritdoc />
		public IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }

		/// <inheritdoc />
		public IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }

		/// <inheritdoc />
		public ICodeBodySyntax CodeBody { get; }

		/// <inheritdoc />
		public ISyntaxToken EndProgramKeyword { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.ProgramDeclarationSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "ProgramDeclarationSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Pragmas != null)
				foreach (var child in Pragmas)
					yield return child;

			if (AccessModifier != null)
				yield return AccessModifier;

			if (UsingDirectives != null)
				foreach (var child in UsingDirectives)
					yield return child;

			if (Declarations != null)
				foreach (var child in Declarations)
					yield return child;

			if (CodeBody != null)
				yield return CodeBody;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (ProgramKeyword != null)
				yield return ProgramKeyword;

			if (Name != null)
				yield return Name;

			if (EndProgramKeyword != null)
				yield return EndProgramKeyword;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IProgramDeclarationSyntax)this, data);
		}
		#endregion

	}
}
