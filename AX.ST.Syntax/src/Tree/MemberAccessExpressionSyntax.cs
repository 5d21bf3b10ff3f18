namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class MemberAccessExpressionSyntax
		: SyntaxNode
		, IMemberAccessExpressionSyntax
	{
		public MemberAccessExpressionSyntax(
			SourceText sourceText,
			[NotNull]IExpressionSyntax lhs,
			[NotNull]ISyntaxToken dotToken,
			[NotNull]IExpressionSyntax memberAccess)
			: base(sourceText)
		{
			Lhs = lhs;
			DotToken = dotToken;
			MemberAccess = memberAccess;
		}

		[PublicAPI]
		[NotNull]
		public IExpressionSyntax Lhs { get; }

		[PublicAPI]
		[NotNull]
		public ISyntaxToken DotToken { get; }

		[PublicAPI]
		[NotNull]
		public IExpressionSyntax MemberAccess { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.MemberAccessExpressionSyntax;

		[PublicAPI]
		public override string KindText => "MemberAccessExpressionSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(Lhs != null)
				yield return Lhs;
			if(MemberAccess != null)
				yield return MemberAccess;
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if(DotToken != null)
				yield return DotToken;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IMemberAccessExpressionSyntax)this, data);
		}
	}
}
