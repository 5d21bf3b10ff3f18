/*
 * Parses a program with a leading line comment, kept as trivia, and checks the DOT graph the
 * visualizer draws. The checks cover the graph header and closing brace, a record node for the
 * program, HTML escaping of < in the token label, and an edge from the assignment's Rhs port to
 * the literal.
 */
using System.Linq;
using System.Threading.Tasks;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Visualizer;
using AX.Text;
using Xunit;

namespace AX.ST.Tests
{
    public class SyntaxTreeGraphVisualizerTests
    {
        [Fact]
        public async Task DrawsAParsedFileAsDot()
        {
            var tree = await STParser.ParseTextAsync(
                new SourceText("// a < b\nPROGRAM p x := 'a&b'; END_PROGRAM"), SyntaxTreeOptions.WithTrivia);

            var lines = new SyntaxTreeGraphVisualizer().Build(tree.GetRoot(), "p").Split('\n').Select(l => l.Trim()).ToList();

            Assert.Equal(("digraph p {", "}"), (lines.First(), lines.Last(l => l != "")));
            Assert.Contains(lines, l => l.StartsWith("programdeclaration0 [shape=record"));
            Assert.Contains(lines, l => l.StartsWith("token0 [label=<") && l.Contains("'// a &lt; b'") && l.Contains("'PROGRAM'"));
            Assert.Contains("assignstatement0:Rhs -> literal0;", lines);
        }
    }
}
