/*
 * Attaches parser error information and trivia to syntax nodes built from parse-tree contexts.
 * Unexpected tokens are handed to the nodes whose full span contains them. AddErrors flags nodes
 * that have unexpected tokens, missing tokens or a recorded recognition exception. CollectTrivia
 * and IsPendingTrivia share lastTriviaTokenIndex, which moves forward so each trivia token is
 * collected once.
 */
namespace AX.ST.Syntax.Parser
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Antlr4.Runtime;
    using AX.ST.Syntax.Text;
    using AX.ST.Syntax.Tree;
    using AX.Text;

    internal partial class STParserIEC61131SyntaxTreeBuilder : STParserIEC61131BaseVisitor<bool>
    {
        /// <summary>
        /// Starts from the whole context's unexpected tokens and lets each repetition claim the
        /// ones inside its span; the unclaimed rest is returned.
        /// </summary>
        IReadOnlyList<ISyntaxToken> PatchUnexpectedTokensIntoElements(ParserRuleContext fullContext, IReadOnlyList<ISyntaxNode> repetitions)
        {
	        var unexpectedTokens = GetUnexpectedTokens(fullContext);

	        foreach(ISyntaxNode item in repetitions)
	        {
		        unexpectedTokens = PatchUnexpectedTokens(unexpectedTokens, (SyntaxNode)item);
	        }

	        return unexpectedTokens;
        }

        /// <summary>
        /// For a node spanning 10 to 30, a token at 12 to 14 moves onto the node and marks it as
        /// erroneous, while a token at 40 to 41 stays in the returned list.
        /// </summary>
        IReadOnlyList<ISyntaxToken> PatchUnexpectedTokens(IReadOnlyList<ISyntaxToken> unexpectedTokens, SyntaxNode node)
        {
	        if (unexpectedTokens == null || node == null)
	        {
		        return unexpectedTokens;
	        }

	        List<ISyntaxToken> moved = null;
	        List<ISyntaxToken> remain = null;

	        foreach (ISyntaxToken item in unexpectedTokens)
	        {
		        if (node.Location.FullSpan.Contains(item.Location.FullSpan))
		        {
			        moved = moved ?? new List<ISyntaxToken>();
			        moved.Add(item);
		        }
		        else
		        {
			        remain = remain ?? new List<ISyntaxToken>();
			        remain.Add(item);
		        }
	        }

	        if (moved != null)
	        {
		        node.AddUnexpectedTokens(moved);
		        node.SetHasError(true);
	        }

	        // This is null when every token moved, so the next call returns at once.
	        return remain;
        }

        /// <summary>
        /// The else branch can only raise the flag: an existing error, missing tokens or a context
        /// exception keeps it set or sets it.
        /// </summary>
        void AddErrors(SyntaxNode node, ParserRuleContext context = null)
        {
	        IReadOnlyList<ISyntaxToken> unexpectedTokens = GetUnexpectedTokens(context);
	        if (unexpectedTokens != null)
	        {
		        node.AddUnexpectedTokens(unexpectedTokens);
		        node.SetHasError(true);
	        }
	        else
	        {
		        node.SetHasError(node.HasError || NodeHasMissingTokens(node)
			        || context?.exception != null);
	        }
        }

        bool IsEmpty(ParserRuleContext context)
        {
	        if (context == null)
	        {
		        return true;
	        }

	        return context.ChildCount == 0;
        }

        /// <summary>
        /// Returns null rather than an empty array when nothing lies past lastTriviaTokenIndex;
        /// with breakOnEol the end-of-line token is included and collection stops right after it.
        /// </summary>
        Trivia[] CollectTrivia(ICollection<IToken> tokens, bool breakOnEol)
        {
            if (tokens == null)
            {
                return null;
            }

            if (tokens.Count < 1)
            {
                return null;
            }

            if (tokens.Count(x => x.TokenIndex > lastTriviaTokenIndex) < 1)
            {
                return null;
            }

            var result = new List<Trivia>();
            foreach (IToken token in tokens)
            {
                // The field advances to each added index, so any token at or below it, even one
                // earlier in this same list, is skipped.
                if (lastTriviaTokenIndex >= token.TokenIndex)
                {
	                continue;
                }
                result.Add(new Trivia(SourceText, token.Type, new TextSpan(token.StartIndex, token.Text.Length)));
                lastTriviaTokenIndex = token.TokenIndex;

                if (breakOnEol == false)
                {
	                continue;
                }

                if (token.Type == STLexerIEC61131.EndOfLineTrivia)
                {
	                break;
                }
            }
            return result.ToArray();
        }

        bool IsPendingTrivia(IToken t)
        {
            return t.TokenIndex > lastTriviaTokenIndex;
        }

    }
}
