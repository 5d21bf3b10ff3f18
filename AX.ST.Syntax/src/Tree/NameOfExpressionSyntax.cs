namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class NameOfExpressionSyntax
		: SyntaxNode
		, INameOfExpressionSyntax
	{
		public NameOfExpressionSyntax(
			SourceText sourceText,
			[NotNull]ISyntaxToken nameOfKeyword,
			[NotNull]ISyntaxToken openParenToken,
			[NotNull]IExpressionSyntax operand,
			[NotNull]ISyntaxToken closeParenToken)
			: base(sourceText)
		{
			NameOfKeyword = nameOfKeyword;
			OpenParenToken = openParenToken;
			Operand = operand;
			CloseParenToken = closeParenToken;
		}

		[PublicAPI]
		[NotNull]
		public ISyntaxToken NameOfKeyword { get; }

		[PublicAPI]
		[NotNull]
		public ISyntaxToken OpenParenToken { get; }

		[PublicAPI]
		[NotNull]
		public IExpressionSyntax Operand { get; }

		[PublicAPI]
		[NotNull]
		public ISyntaxToken CloseParenToken { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.NameOfExpressionSyntax;

		[PublicAPI]
		public override string KindText => "NameOfExpressionSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Operand != null)
				yield return Operand;
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(NameOfKeyword != null)
				yield return NameOfKeyword;
			if(OpenParenToken != null)
				yield return OpenParenToken;
			if(CloseParenToken != null)
				yield return CloseParenToken;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((INameOfExpressionSyntax)this, data);
		}
	}
}
