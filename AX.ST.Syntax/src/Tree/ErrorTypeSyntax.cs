#pragma warning disable 1591

using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace AX.ST.Syntax.Tree
{
	using System.Linq;
	using AX.Text;
	using AX.Text.Diagnostics;

	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ErrorTypeSyntax : SyntaxNode, ITypeSyntax
	{
		public string TypeName => string.Empty;

		public string FullyQualifiedTypeName => TypeName;

		public ErrorTypeSyntax(SourceText sourceText) : base(sourceText)
		{
			SetHasError(true);
		}

		public override int SyntaxKind => Tree.SyntaxKind.ErrorTypeSyntax;
		public override string KindText => "ErrorTypeSyntax";

		public override IEnumerable<ISyntaxNode> ChildNodes => Enumerable.Empty<ISyntaxNode>();

		protected override IEnumerable<ISyntaxToken> TokensInternal => Enumerable.Empty<ISyntaxToken>();

		public override string ToString() => KindText;
		
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept(this, data);
		}
	}
}
