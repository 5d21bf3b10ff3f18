namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class MultiplicativeExpressionSyntax
		: SyntaxNode
		, IMultiplicativeExpressionSyntax
	{
		public MultiplicativeExpressionSyntax(
			SourceText sourceText,
			[NotNull]IExpressionSyntax lhs,
			[NotNull]ISyntaxToken operatorToken,
			[NotNull]IExpressionSyntax rhs)
			: base(sourceText)
		{
			Lhs = lhs;
			OperatorToken = operatorToken;
			Rhs = rhs;
		}

		[PublicAPI]
		[NotNull]
		public IExpressionSyntax Lhs { get; }

		[PublicAPI]
		[NotNull]
		public ISyntaxToken OperatorToken { get; }

		[PublicAPI]
		[NotNull]
		public IExpressionSyntax Rhs { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.MultiplicativeExpressionSyntax;

		[PublicAPI]
		public override string KindText => "MultiplicativeExpressionSyntax";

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
			if(OperatorToken != null)
				yield return OperatorToken;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IMultiplicativeExpressionSyntax)this, data);
		}
	}
}
