using Antlr4.Runtime;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Tree;
using Xunit;

namespace AX.ST.Tests
{
    public class STLexerTests
    {
        [Theory]
        [InlineData("16#FF_FF", SyntaxKind.UntypedIntToken)]
        [InlineData("2#1010_0101", SyntaxKind.UntypedIntToken)]
        [InlineData("1_000", SyntaxKind.UntypedIntToken)]
        [InlineData("INT#-5", SyntaxKind.TypedIntToken)]
        [InlineData("dword#16#FF", SyntaxKind.TypedBitStreamToken)]
        [InlineData("1.5E-3", SyntaxKind.UntypedRealToken)]
        [InlineData("LREAL#2.0", SyntaxKind.TypedRealToken)]
        [InlineData("BOOL#1", SyntaxKind.TypedBoolToken)]
        [InlineData("'it$'s $N'", SyntaxKind.UntypedStringSToken)]
        [InlineData("\"w$\"\"", SyntaxKind.UntypedStringDToken)]
        [InlineData("WSTRING#\"x\"", SyntaxKind.TypedStringDToken)]
        [InlineData("CHAR#'a'", SyntaxKind.TypedCharToken)]
        [InlineData("T#1h2m3s4ms", SyntaxKind.DurationToken)]
        [InlineData("LTIME#-1.5d_2us", SyntaxKind.DurationToken)]
        [InlineData("TOD#12:30:15.5", SyntaxKind.Time_Of_DayToken)]
        [InlineData("D#2024-01-31", SyntaxKind.DateToken)]
        [InlineData("LDT#2024-01-31-23:59:59", SyntaxKind.Date_And_TimeToken)]
        [InlineData("%IX0.1", SyntaxKind.Direct_VariableToken)]
        [InlineData("%MW4", SyntaxKind.Direct_VariableToken)]
        [InlineData(".%X3", SyntaxKind.XbwdlAccessToken)]
        [InlineData("{attribute 'x'}", SyntaxKind.PragmaToken)]
        [InlineData("end_if", SyntaxKind.EndIfKeyword)]
        [InlineData("Time_Of_Day", SyntaxKind.TimeOfDayKeyword)]
        [InlineData("$ASM", SyntaxKind.AsmKeyword)]
        [InlineData(":=!", SyntaxKind.ColonEqualsExclamationMarkToken)]
        [InlineData("my_Var1", SyntaxKind.IdentifierToken)]
        [InlineData("!", SyntaxKind.UnexpectedChar)]
        [InlineData("(* a\n *)", SyntaxKind.MultiLineCommentTrivia)]
        [InlineData("/* b */", SyntaxKind.MultiLineCommentTrivia)]
        [InlineData("// c", SyntaxKind.SingleLineCommentTrivia)]
        [InlineData("/// d", SyntaxKind.DocumentationCommentTrivia)]
        [InlineData("\r\n", SyntaxKind.EndOfLineTrivia)]
        [InlineData(" \t", SyntaxKind.WhitespaceTrivia)]
        public void LexesOneToken(string text, int kind)
        {
            IToken token = new STLexerIEC61131(new AntlrInputStream(text)).NextToken();

            // Comparing kind names makes failures readable. Requiring the whole input as the
            // token's text shows that, for example, "1_000" or "T#1h2m3s4ms" is not split into
            // several tokens.
            Assert.Equal((SyntaxKind.GetKindText(kind), text), (SyntaxKind.GetKindText(token.Type), token.Text));
            // Kinds numbered from EndOfLineTrivia through MultiLineCommentTrivia are expected on
            // the trivia channel, and every other kind on the default channel, so this depends on
            // how the trivia kinds are numbered.
            Assert.Equal(kind >= SyntaxKind.EndOfLineTrivia && kind <= SyntaxKind.MultiLineCommentTrivia
                ? STLexerIEC61131.TRIVIA : TokenConstants.DefaultChannel, token.Channel);
        }
    }
}
