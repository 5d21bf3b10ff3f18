using System;
using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ReferenceTypeDeclarationSyntax : SyntaxNode, IReferenceTypeDeclarationSyntax
	{
		public ReferenceTypeDeclarationSyntax(
			SourceText sourceText,
			[CanBeNull, ItemNotNull] IList<IPragmaSyntax> pragmas,
			[CanBeNull] ISyntaxToken name,
			[CanBeNull] ISyntaxToken colonToken,
			[CanBeNull] ISyntaxToken refToKeyword,
			[CanBeNull] ITypeSyntax type,
			[CanBeNull] ISyntaxToken semicolonToken)
			: base(sourceText)
		{
			Pragmas = pragmas;
			Name = name;
			ColonToken = colonToken;
			RefToKeyword = refToKeyword;
			Type = type;
			SemicolonToken = semicolonToken;
		}

		#region IReferenceTypeDeclarationSyntax Members

		/// <inheritdoc />
		public IEnumerable<IPragmaSyntax> Pragmas { get; }

		/// <inheritdoc />
		public ISyntaxToken Name { get; }

		/// <inheritdoc />
		public ISyntaxToken ColonToken { get; }

		/// <inheritdoc />
		public ISyntaxToken RefToKeyword { get; }

		/// <inheritdoc />
		public ITypeSyntax Type { get; }

		/// <inheritdoc />
		public ISyntaxToken SemicolonToken { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.ReferenceTypeDeclarationSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "ReferenceTypeDeclarationSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Pragmas != null)
				foreach (var child in Pragmas)
					yield return child;

			if (Type != null)
				yield return Type;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (Name != null)
				yield return Name;

			if (ColonToken != null)
				yield return ColonToken;

			if (RefToKeyword != null)
				yield return RefToKeyword;

			if (SemicolonToken != null)
				yield return SemicolonToken;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IReferenceTypeDeclarationSyntax)this, data);
		}
		#endregion

	}
}
