using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class RepeatStatementSyntax : SyntaxNode, IRepeatStatementSyntax
	{
		public RepeatStatementSyntax(
			SourceText sourceText,
			[CanBeNull] ISyntaxToken repeatKeyword,
			[CanBeNull] IStatementListSyntax statements,
			[CanBeNull] ISyntaxToken untilKeyword,
			[CanBeNull] IExpressionSyntax condition,
			[CanBeNull] ISyntaxToken endRepeatKeyword)
			: base(sourceText)
		{
			RepeatKeyword = repeatKeyword;
			Statements = statements;
			UntilKeyword = untilKeyword;
			Condition = condition;
			EndRepeatKeyword = endRepeatKeyword;
		}

		#region IRepeatStatementSyntax Members

		/// <inheritdoc />
		public ISyntaxToken RepeatKeyword { get; }

		/// <inheritdoc />
		public IStatementListSyntax Statements { get; }

		/// <inheritdoc />
		public ISyntaxToken UntilKeyword { get; }

		/// <inheritdoc />
		public IExpressionSyntax Condition { get; }

		/// <inheritdoc />
		public ISyntaxToken EndRepeatKeyword { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.RepeatStatementSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "RepeatStatementSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Statements != null)
				yield return Statements;

			if (Condition != null)
				yield return Condition;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (RepeatKeyword != null)
				yield return RepeatKeyword;

			if (UntilKeyword != null)
				yield return UntilKeyword;

			if (EndRepeatKeyword != null)
				yield return EndRepeatKeyword;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IRepeatStatementSyntax)this, data);
		}
		#endregion

	}
}
