/*
 * Adapts ANTLR's error-listener callback to the parser's own IParseErrorListener, so every syntax
 * error ANTLR raises is forwarded as a ParseError that carries only the line, column and message.
 */
namespace AX.ST.Syntax.Parser
{
    using System.IO;
    using JetBrains.Annotations;
    using Antlr4.Runtime;

    internal class AntlrParseErrorListener : BaseErrorListener
    {
        [NotNull]
        private IParseErrorListener ParseErrorListener { get; }

        public AntlrParseErrorListener([NotNull] IParseErrorListener parseErrorListener)
        {
            ParseErrorListener = parseErrorListener;
        }

        public override void SyntaxError(
            TextWriter output,
            IRecognizer recognizer,
            IToken offendingSymbol,
            int line,
            int charPositionInLine,
            string msg,
            RecognitionException e)
        {
            // The offending token, recognizer and exception are dropped, and the line keeps
            // ANTLR's 1-based value.
            ParseErrorListener.ReportParseError(new ParseError(
                line, charPositionInLine, msg));
        }
    }
}
