/*
 * Turns parse errors into zero-length error diagnostics and collects them, in the order they are
 * reported, in a list that callers read after parsing. STParser also passes this list's Add method
 * to its syntax checkers, so their diagnostics land after the parse errors.
 */
namespace AX.ST.Syntax.Parser
{
    using System.Collections.Generic;
    using JetBrains.Annotations;
    using AX.Text;
    using AX.Text.Diagnostics;

    internal sealed class DiagnosticsCollector : IParseErrorListener
    {
        [NotNull]
        private SourceText SourceText { get; }

        [NotNull]
        public IList<Diagnostic> Diagnostics { get; } = new List<Diagnostic>();

        public DiagnosticsCollector([NotNull] SourceText sourceText)
        {
            SourceText = sourceText;
        }

        public void ReportParseError(in ParseError parseError)
        {
            Diagnostics.Add(ToDiagnostic(parseError));
        }

        private Diagnostic ToDiagnostic(in ParseError parseError)
        {
            // The span has zero length because only the point where the error starts is known.
            return new Diagnostic(
                new SourceLocation(SourceText, new TextSpan(ToAbsolutePosition(parseError), 0)),
                parseError.Message,
                severity: DiagnosticSeverity.Error,
                code: DiagnosticCodes.ParseError);
        }

        void IParseErrorListener.ReportParseError(in ParseError parseError)
        {
            ReportParseError(parseError);
        }

        private int ToAbsolutePosition(in ParseError error)
        {
            return SourceText.Lines.GetPosition(new LinePosition(line: error.Line - 1, position: error.Position));
        }
    }
}
