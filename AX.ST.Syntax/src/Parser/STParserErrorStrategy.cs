/*
 * Customizes ANTLR's default error strategy so syntax error messages use this grammar's token
 * literals and a fixed wording. The messages go through NotifyErrorListeners to whatever listeners
 * the parser has, such as the adapter feeding the diagnostics collector. Recovery behaviour itself
 * is inherited unchanged from the base strategy.
 */
using System.Diagnostics.CodeAnalysis;

namespace AX.ST.Syntax.Parser
{
    using System.Collections.Generic;
    using System.Linq;
    using JetBrains.Annotations;
    using AX.ST.Syntax.Tree;
    using Antlr4.Runtime;
    using Antlr4.Runtime.Misc;
    using NotNullAttribute = JetBrains.Annotations.NotNullAttribute;

    using AntlrDefaultErrorStrategy = Antlr4.Runtime.DefaultErrorStrategy;

    internal class STParserErrorStrategy : AntlrDefaultErrorStrategy
    {

        protected override void ReportInputMismatch(Antlr4.Runtime.Parser recognizer, InputMismatchException e)
        {
            // The message takes the shape "Syntax error <offending token> expecting <literal>,
            // <literal>, ..." and lists every expected token type.
            string expecting = string.Join(", ", GetExpectedTokenTexts(e.GetExpectedTokens()));
            string msg = "Syntax error " + this.GetTokenErrorDisplay(e.OffendingToken) + " expecting " + expecting; 
            NotifyErrorListeners(recognizer, msg, e);
        }

        protected override void ReportNoViableAlternative(Antlr4.Runtime.Parser recognizer, NoViableAltException e)
        {
            // See Parser.NotifyErrorListeners

            string input;
            if (recognizer.InputStream != null)
            {
                // When prediction failed at end of input the start token is EOF and is shown
                // instead; otherwise the token where prediction failed is named.
                if (e.StartToken.Type == TokenConstants.EOF)
                {
                    input = this.GetTokenErrorDisplay(e.StartToken);
                }
                else
                {
                    input = this.GetTokenErrorDisplay(e.OffendingToken);
                }
            }
            else {
                input = "<unknown input>";
            }
            string msg = "Syntax error " + input;
            NotifyErrorListeners(recognizer, msg, e);
        }
        
        [ExcludeFromCodeCoverage]
        protected override void ReportUnwantedToken(Parser recognizer) {
            // While in recovery mode, further reports are suppressed; BeginErrorCondition enters
            // that mode, so one bad token yields one message until recovery ends.
            if (InErrorRecoveryMode(recognizer)) {
                return;
            }

            BeginErrorCondition(recognizer);

            IToken t = recognizer.CurrentToken;
            string tokenName = GetTokenErrorDisplay(t);
            string msg = "Unexpected input " + tokenName;
            // No RecognitionException exists for a single extra token, so null is passed.
            recognizer.NotifyErrorListeners(t, msg, null);
        }

        protected override void ReportMissingToken(Parser recognizer) {
            // This is the same one-report-per-error guard used for unwanted tokens.
            if (InErrorRecoveryMode(recognizer)) {
                return;
            }

            BeginErrorCondition(recognizer);

            IToken t = recognizer.CurrentToken;
            // Expected tokens come from the parser's current state, giving "Missing <literal>, ...
            // at <token>".
            string expecting = string.Join(", ", GetExpectedTokenTexts(GetExpectedTokens(recognizer)));
            string msg = "Missing " + expecting + " at " + GetTokenErrorDisplay(t);

            recognizer.NotifyErrorListeners(t, msg, null);
        }

        protected override string GetTokenErrorDisplay(IToken t) {
            if (t == null)
                return "<no token>";
            
            // EOF is shown as the grammar's own literal for it, quoted and with whitespace
            // escaped, rather than with ANTLR's default display.
            if (t.Type == TokenConstants.EOF)
            {
                return base.EscapeWSAndQuote(SyntaxKind.GetTokenLiteral(TokenConstants.EOF));
            }

            return base.GetTokenErrorDisplay(t);
        }

        [NotNull, ItemNotNull]
        private static IEnumerable<string> GetExpectedTokenTexts([NotNull] IntervalSet expectedTokens)
        {
            foreach (var interval in expectedTokens.GetIntervals())
            {
                // Intervals include both ends, so the interval 5..7 yields the literals for token
                // types 5, 6 and 7.
                for (int tokenType = interval.a; tokenType <= interval.b; tokenType++)
                {
                    yield return SyntaxKind.GetTokenLiteral(tokenType);
                }
            }
        }
    }
}
