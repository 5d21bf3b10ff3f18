using System.Collections.Generic;

using JetBrains.Annotations;

using AX.Text;

namespace AX.ST.Syntax.Tree
{
	[System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class ProgConfigSyntax : SyntaxNode, IProgConfigSyntax
	{
		public ProgConfigSyntax(
			SourceText sourceText,
			[CanBeNull, ItemNotNull] IList<IPragmaSyntax> pragmas,
			[CanBeNull] ISyntaxToken programKeyword,
			[CanBeNull] ISyntaxToken name,
			[CanBeNull] ITaskAssignmentSyntax taskAssignment,
			[CanBeNull] ISyntaxToken colonToken,
			[CanBeNull] ISyntaxToken programName,
			[CanBeNull] ISyntaxToken semicolonToken)
			: base(sourceText)
		{
			Pragmas = pragmas;
			ProgramKeyword = programKeyword;
			Name = name;
			TaskAssignment = taskAssignment;
			ColonToken = colonToken;
			ProgramName = programName;
			SemicolonToken = semicolonToken;
		}

		#region IProgConfigSyntax Members

		/// <inheritdoc />
		public IEnumerable<IPragmaSyntax> Pragmas { get; }

		/// <inheritdoc />
		public ISyntaxToken ProgramKeyword { get; }

		/// <inheritdoc />
		public ISyntaxToken Name { get; }

		/// <inheritdoc />
		public ITaskAssignmentSyntax TaskAssignment { get; }

		/// <inheritdoc />
		public ISyntaxToken ColonToken { get; }

		/// <inheritdoc />
		public ISyntaxToken ProgramName { get; }

		/// <inheritdoc />
		public ISyntaxToken SemicolonToken { get; }

		#endregion

		#region SyntaxNode Members

		/// <inheritdoc />
		public override int SyntaxKind => Tree.SyntaxKind.ProgConfigSyntax;

		/// <inheritdoc cref="ISyntaxNode.KindText" />
		public override string KindText => "ProgConfigSyntax";


		/// <inheritdoc />
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if (Pragmas != null)
				foreach (var child in Pragmas)
					yield return child;

			if (TaskAssignment != null)
				yield return TaskAssignment;

		}

		/// <inheritdoc />
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			if (ProgramKeyword != null)
				yield return ProgramKeyword;

			if (Name != null)
				yield return Name;

			if (ColonToken != null)
				yield return ColonToken;

			if (ProgramName != null)
				yield return ProgramName;

			if (SemicolonToken != null)
				yield return SemicolonToken;

		}

		/// <inheritdoc />
		public override string ToString() => KindText;

		/// <inheritdoc />
		[System.Diagnostics.DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((IProgConfigSyntax)this, data);
		}
		#endregion

	}
}
