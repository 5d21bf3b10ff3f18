using AX.Text;
using AX.Text.Diagnostics;
using Xunit;

namespace AX.ST.Tests
{
    public class SourceTextTests
    {
        [Fact]
        public void LocationsMapOffsetsToLinesAndColumns()
        {
            var text = new SourceText("PROGRAM p\r\n  x := 1;\nEND_PROGRAM\n", "p.st");
            int offset = text.Lines.GetPosition(new LinePosition(line: 1, position: 2));
            Assert.Equal("x", text.ToString(new TextSpan(offset, 1)));

            var diagnostic = new Diagnostic(new SourceLocation(text, new TextSpan(offset, 1)), "Bad.",
                DiagnosticSeverity.Error, DiagnosticCodes.ParseError);
            Assert.Equal("p.st(2,3): error ST0001: Bad.", diagnostic.ToString());
            Assert.Equal(2, new SourceLocation(text, TextSpan.FromBounds(offset, 21)).GetLineSpan().EndLinePosition.Line);
        }
    }
}
