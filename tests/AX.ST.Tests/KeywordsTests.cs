/*
 * Parses a one-function source and checks which keywords Keywords.GetValidFor offers at the
 * function node and at its VAR_INPUT section. The section's set must lack END_FUNCTION, so the
 * offer depends on the node and not only on the file.
 */
using System.Linq;
using System.Threading.Tasks;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Tree;
using AX.Text;
using Xunit;

namespace AX.ST.Tests
{
    public class KeywordsTests
    {
        [Fact]
        public async Task GivesTheKeywordsValidAtAVarSectionAndAFunction()
        {
            var tree = await STParser.ParseTextAsync(new SourceText("FUNCTION f : INT VAR_INPUT a : INT; END_VAR f := a; END_FUNCTION"));
            var function = Assert.IsAssignableFrom<IFunctionDeclarationSyntax>(Assert.Single(tree.GetRoot().ChildNodes));
            var section = function.ChildNodes.OfType<IVarDeclarationSectionSyntax>().Single();

            // xUnit's Subset takes the superset first, so the returned keywords must include the
            // listed ones and may hold more.
            Assert.Subset(Keywords.GetValidFor(function).ToHashSet(), new[] { "FUNCTION", "VAR_INPUT", "INT", "END_FUNCTION" }.ToHashSet());
            Assert.Subset(Keywords.GetValidFor(section).ToHashSet(), new[] { "VAR_INPUT", "CONSTANT", "END_VAR" }.ToHashSet());
            Assert.DoesNotContain("END_FUNCTION", Keywords.GetValidFor(section));
        }
    }
}
