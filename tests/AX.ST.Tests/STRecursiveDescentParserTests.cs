/*
 * Compares the recursive-descent parser with the default parser on one program that uses IF/ELSIF,
 * FOR with BY, CASE with lists and ranges, calls with named parameters and member calls. It then
 * checks that a USING directive written without its semicolon is kept.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Tree;
using AX.Text;
using Xunit;

namespace AX.ST.Tests
{
    public class STRecursiveDescentParserTests
    {
        [Fact]
        public async Task BuildsTheSameNodeKindsAsTheAntlrParser()
        {
            var text = new SourceText(@"
PROGRAM p
  VAR b : BOOL; x, y : INT; a : ARRAY[0..3] OF INT; END_VAR
  IF b OR NOT b THEN f(1, x);
  ELSIF b XOR b THEN fb(i := 1, o => y);
  ELSE x := 1;
  END_IF;
  FOR x := 0 TO 3 BY 1 DO a[x] := s.m(x); END_FOR;
  CASE x OF
    1, 2: f();
    3..5: RETURN;
  ELSE y := x ** 2;
  END_CASE;
END_PROGRAM
");
            var antlr = await STParser.ParseTextAsync(text);
            var recDescent = await STParser.ParseTextAsync(text, SyntaxTreeOptions.UsingRecDescentParser);

            // The default tree must be free of diagnostics before it serves as the reference for
            // CompareTrees.
            Assert.Empty(antlr.GetDiagnostics());
            STParser.CompareTrees(recDescent.GetRoot(), antlr.GetRoot());
            Assert.IsAssignableFrom<IOrExpressionSyntax>(
                STParser.ParseExpression(new SourceText("s.m(1)[2] OR NOT c"), SyntaxTreeOptions.UsingRecDescentParser));
        }

        [Fact]
        public async Task KeepsAUsingDirectiveWithoutItsSemicolon()
        {
            var tree = await STParser.ParseTextAsync(new SourceText("FUNCTION f USING a.b x := 1; END_FUNCTION"), SyntaxTreeOptions.UsingRecDescentParser);
            var usings = new List<IUsingDirectiveSyntax>();
            // EachNode hands over a tuple; wrapping its node in an array lets OfType keep only
            // using directives.
            SyntaxTreeTraversal.EachNode(tree.GetRoot(), n => usings.AddRange(new[] { n.node }.OfType<IUsingDirectiveSyntax>()));

            Assert.Equal("USING a.b", Assert.Single(usings).GetText());
            // Truncated input with no assertion: the test only needs the parse to complete without
            // throwing.
            await STParser.ParseTextAsync(new SourceText("FUNCTION f USING"), SyntaxTreeOptions.UsingRecDescentParser);
        }
    }
}
