namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class NotExpressionSyntax
		: SyntaxNode
		, INotExpressionSyntax
	{
		public NotExpressionSyntax(
			SourceText sourceText,
			[NotNull]ISyntaxToken notKeyword,
			[NotNull]IExpressionSyntax operand)
			: base(sourceText)
		{
			NotKeyword = notKeyword;
			Operand = operand;
		}

		[PublicAPI]
		[NotNull]
		public ISyntaxToken NotKeyword { get; }

		[PublicAPI]
		[NotNull]
		public IExpressionSyntax Operand { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.NotExpressionSyntax;

		[PublicAPI]
		public override string KindText => "NotExpressionSyntax";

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
			if(NotKeyword != null)
				yield return NotKeyword;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((INotExpressionSyntax)this, data);
		}
	}
}
