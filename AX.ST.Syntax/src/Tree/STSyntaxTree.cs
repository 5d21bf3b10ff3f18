/*
 * Holds one parse result, its source text, root node and diagnostics, and answers queries over
 * them; position lookups go through FindSyntaxNode from the root.
 */
namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using Antlr4.Runtime;
	using AX.Text.Diagnostics;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System;
	using System.Linq;

	internal sealed class STSyntaxTree : ISyntaxTree
	{
		[NotNull]
		private readonly SourceText text;
		[NotNull]
		private readonly ISyntaxNode rootNode;
		[NotNull]
		private readonly IReadOnlyCollection<Diagnostic> diagnostics;

		public STSyntaxTree([NotNull] SourceText text,
			[NotNull] ISyntaxNode rootNode,
			[NotNull] IList<Diagnostic> diagnostics)
		{
			this.text = text ?? throw new ArgumentNullException(nameof(text));
			this.rootNode = rootNode ?? throw new ArgumentNullException(nameof(rootNode));
			// Null arguments throw; the diagnostics list is wrapped, not copied, so changes to the
			// caller's list show through.
			this.diagnostics = new ReadOnlyCollection<Diagnostic>(diagnostics
				?? throw new ArgumentNullException(nameof(diagnostics)));
		}

		public string Filename => text.Filename;

		public ISyntaxNode GetRoot() => rootNode;

		public SourceText GetText() => text;

		public IReadOnlyCollection<Diagnostic> GetDiagnostics() => diagnostics;

		/// <summary>
		/// Filtering returns a fresh array on each call.
		/// </summary>
		public IReadOnlyCollection<Diagnostic> GetDiagnostics(DiagnosticSeverity severity)
			=> diagnostics.Where(d => d.Severity == severity).ToArray();

		public bool HasDiagnostics => diagnostics.Count > 0;

		public bool HasDiagnosticsOfSeverity(DiagnosticSeverity severity)
			=> diagnostics.Count(d => d.Severity == severity) > 0;

		/// <summary>
		/// Defaults to matching full spans, so leading and trailing trivia count as part of a node.
		/// </summary>
		public ISyntaxNode FindByGlobalPosition(int globalPosition)
			=> this.FindByGlobalPosition(globalPosition, false);

		/// <summary>
		/// Null when the position lies outside the root's full span.
		/// </summary>
		public ISyntaxNode FindByGlobalPosition(int globalPosition, bool excludeTrivia)
			=> FindSyntaxNode.ByGlobalPosition(this.GetRoot(), globalPosition, excludeTrivia);
	}
}
