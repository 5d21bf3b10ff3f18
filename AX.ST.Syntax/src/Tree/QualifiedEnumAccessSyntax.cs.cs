using System;
using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class QualifiedEnumAccessSyntax : SyntaxNode, IQualifiedEnumAccessSyntax
	{
		public QualifiedEnumAccessSyntax(
			SourceText sourceText,
			[CanBeNull] INamedTypeSyntax type,
			[CanBeNull] ISyntaxToken hashToken,
			[CanBeNull] IIdentifierAccessSyntax value)
			: base(sourceText)
		{
			Type = type;
			HashToken = hashToken;
			Value = value;
		}

		#region IQualifiedEnumAccessSyntax Members

		/// <inheritdoc />
		public INamedTypeSyntax Type { get; }

		/// <inheritdoc />
		public ISyntaxToken HashToken { get; }

		/// <inheritdoc />
		public IIdentifierAccessSyntax Value { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.QualifiedEnumAccessSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "QualifiedEnumAccessSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Type != null)
				yield return Type;

			if (Value != null)
				yield return Value;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (HashToken != null)
				yield return HashToken;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IQualifiedEnumAccessSyntax)this, data);
		}
		#endregion

	}
}
