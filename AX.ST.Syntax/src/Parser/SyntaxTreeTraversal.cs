namespace AX.ST.Syntax.Parser
{
	using System;
	using AX.ST.Syntax.Tree;
	using JetBrains.Annotations;

	/// <summary>
	/// Adapts the base walker to a plain callback, so callers can inspect nodes without writing a
	/// walker subclass.
	/// </summary>
	internal sealed class SyntaxTreeTraversal : SyntaxNodeBaseWalker
	{
		readonly Action<(ISyntaxNode node, ISyntaxNode parent, string property)> fn;

		public static void EachNode([NotNull] ISyntaxNode root, [NotNull] Action<(ISyntaxNode node, ISyntaxNode parent, string property)> fn)
		{
			if (root == null)
			{
				throw new ArgumentNullException(nameof(root));
			}

			if (fn == null)
			{
				throw new ArgumentNullException(nameof(fn));
			}

			var traversal = new SyntaxTreeTraversal(fn);
			// The root starts with a null parent and an empty property name, so the callback
			// receives that pair for the root.
			root.Visit<(ISyntaxNode, string)>(traversal, (null, ""));
		}

		SyntaxTreeTraversal([NotNull] Action<(ISyntaxNode node, ISyntaxNode parent, string property)> fn)
		{
			this.fn = fn ?? throw new ArgumentNullException(nameof(fn));
		}

		protected override void Enter(ISyntaxNode node, ISyntaxNode parent, string property)
		{
			// Passes the entered node, its parent and its property name to the callback as one
			// tuple.
			this.fn((node, parent, property));
		}
	}
}
