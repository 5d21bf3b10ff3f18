namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class OrExpressionSyntax
		: SyntaxNode
		, IOrExpressionSyntax
	{
		public OrExpressionSyntax(
			SourceText sourceText,
			[NotNull]IExpressionSyntax lhs,
			[NotNull]ISyntaxToken orKeyword,
			[NotNull]IExpressionSyntax rhs)
			: base(sourceText)
		{
			Lhs = lhs;
			OrKeyword = orKeyword;
			Rhs = rhs;
		}

		[PublicAPI]
		[NotNull]
		public IExpressionSyntax Lhs { get; }

		[PublicAPI]
		[NotNull]
		public ISyntaxToken OrKeyword { get; }

		[PublicAPI]
		[NotNull]
		public IExpressionSyntax Rhs { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.OrExpressionSyntax;

		[PublicAPI]
		public override string KindText => "OrExpressionSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Lhs != null)
				yield return Lhs;
			if(Rhs != null)
				yield return Rhs;
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(OrKeyword != null)
				yield return OrKeyword;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IOrExpressionSyntax)this, data);
		}
	}
}
