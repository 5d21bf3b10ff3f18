using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class SectionModifierSyntax : SyntaxNode, ISectionModifierSyntax
	{
		public SectionModifierSyntax(
			SourceText sourceText,
			[CanBeNull] ISyntaxToken constantKeyword,
			[CanBeNull] ISyntaxToken retainKeyword,
			[CanBeNull] ISyntaxToken nonRetainKeyword)
			: base(sourceText)
		{
			ConstantKeyword = constantKeyword;
			RetainKeyword = retainKeyword;
			NonRetainKeyword = nonRetainKeyword;
		}

		#region ISectionModifierSyntax Members

		/// <inheritdoc />
		public ISyntaxToken ConstantKeyword { get; }

		/// <inheritdoc />
		public ISyntaxToken RetainKeyword { get; }

		/// <inheritdoc />
		public ISyntaxToken NonRetainKeyword { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.SectionModifierSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "SectionModifierSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			yield break;
		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (ConstantKeyword != null)
				yield return ConstantKeyword;

			if (RetainKeyword != null)
				yield return RetainKeyword;

			if (NonRetainKeyword != null)
				yield return NonRetainKeyword;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((ISectionModifierSyntax)this, data);
		}
		#endregion

	}
}
