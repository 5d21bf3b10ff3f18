/*
 * Finds the deepest syntax node at a source position by descending from a root into the first
 * non-null child whose range holds it, counting the range end as inside.
 */
using System;
using System.Linq;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
	internal sealed class FindSyntaxNode : SyntaxNodeBaseVisitor<int>
	{
		public static ISyntaxNode ByGlobalPosition(ISyntaxNode root, int pos, bool excludeTrivia = false)
		{
			var result = root;

			// Positions outside the root, end included, give null.
			if (!IsInsideFullSpan(result.Location, pos))
				return null;

			var candidateResult = result;
			while (result.HasChildNodes)
			{
				ISyntaxNode child = null;
				foreach (var n in result.ChildNodes.Where(cn => cn != null))
				{
					if (excludeTrivia ? IsInsideSpan(n.Location, pos) : IsInsideFullSpan(n.Location, pos))
					{
						child = n;
						break;
					}
				}

				if (child == null)
					break;

				result = child;
				// A child becomes the answer only if its full span nests within the previous
				// answer's.
				if (candidateResult.Location.FullSpan.Contains(result.Location.FullSpan))
					candidateResult = result;
			}

			return candidateResult;
		}

		private static bool IsInsideFullSpan(Location location, int searchPosition)
		{
			if (!location.FullSpan.Contains(searchPosition))
				return location.FullSpan.End == searchPosition;

			return true;
		}

		private static bool IsInsideSpan(Location location, int searchPosition)
		{
			if (!location.Span.Contains(searchPosition))
				return location.Span.End == searchPosition;

			return true;
		}
	}
}
