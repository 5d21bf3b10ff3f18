/*
 * Exercises the ST parser end to end. It parses a sample file with and without trivia and checks
 * the diagnostics for a missing semicolon, an unexpected token and invalid sections. It also
 * covers recovery after a broken statement, operator precedence in lone expressions, position
 * lookup and tree traversal. Three helpers do the shared work: Parse wraps text in a SourceText
 * and waits on the async parse, Nodes flattens a tree in pre-order, and Tree prints an expression
 * tree as a compact nested string that the precedence tests compare against.
 */
using System.Collections.Generic;
using System.Linq;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Tree;
using AX.Text;
using AX.Text.Diagnostics;
using Xunit;

namespace AX.ST.Tests
{
    public class STParserTests
    {
        /// <summary>
        /// Sample source holding at least one of each construct the first test looks for:
        /// namespace, struct, enum, array, reference and string declarations, a function, a
        /// function block, an interface, a class with a method, a program with a call, FOR, IF and
        /// CASE, and a configuration with task and program entries. The comment in front of c() is
        /// what the trivia check searches for.
        /// </summary>
        private const string File = @"NAMESPACE Lib
  TYPE
    Pt : STRUCT x, y : REAL; END_STRUCT;
    Color : (Red, Green) := Green;
    Row : ARRAY[0..3] OF INT := [4(0)];
    PInt : REF_TO INT;
  END_TYPE
  FUNCTION Add : DINT VAR_INPUT a, b : DINT; END_VAR Add := a + b; END_FUNCTION
  FUNCTION_BLOCK Fb VAR s : STRING[20] := 'a$'b'; END_VAR s := ''; END_FUNCTION_BLOCK
  INTERFACE IShape METHOD Area : LREAL END_METHOD END_INTERFACE
  CLASS Circle IMPLEMENTS IShape
    VAR PUBLIC r : LREAL; END_VAR
    METHOD PUBLIC Area : LREAL Area := 3.14 * r ** 2; END_METHOD
  END_CLASS
END_NAMESPACE
PROGRAM Main
  VAR c : Lib.Fb; i : INT; END_VAR
  (* call *) c();
  FOR i := 1 TO 10 DO IF i > 5 THEN EXIT; END_IF; END_FOR;
  CASE i OF 1, 2: i := 0; ELSE i := 1; END_CASE;
END_PROGRAM
CONFIGURATION Cfg
  TASK Fast(INTERVAL := T#10ms, PRIORITY := 1);
  PROGRAM P1 WITH Fast : Main;
END_CONFIGURATION
";

        /// <summary>
        /// Blocks on the asynchronous parse with Result; the fixed name t.st only labels the source
        /// text.
        /// </summary>
        private static ISyntaxTree Parse(string text, SyntaxTreeOptions options = SyntaxTreeOptions.Default)
            => STParser.ParseTextAsync(new SourceText(text, "t.st"), options).Result;

        /// <summary>
        /// Pre-order: the node itself comes first, then each non-null child's subtree in child
        /// order, so null child slots are skipped instead of being recursed into.
        /// </summary>
        private static IEnumerable<ISyntaxNode> Nodes(ISyntaxNode node)
            => new[] { node }.Concat(node.ChildNodes.Where(c => c != null).SelectMany(Nodes));

        /// <summary>
        /// Strips ExpressionSyntax before Syntax, so AdditiveExpressionSyntax becomes Additive; in
        /// the other order it would stay AdditiveExpression. Children go in parentheses, comma
        /// separated, and a leaf shows only its name, e.g. Parentheses(Literal).
        /// </summary>
        private static string Tree(ISyntaxNode node)
            => node.KindText.Replace("ExpressionSyntax", "").Replace("Syntax", "")
               + (node.HasChildNodes ? "(" + string.Join(",", node.ChildNodes.Where(c => c != null).Select(Tree)) + ")" : "");

        [Theory]
        [InlineData(SyntaxTreeOptions.Default)]
        [InlineData(SyntaxTreeOptions.WithTrivia)]
        public void ParsesAFileIntoATreeWithoutDiagnostics(SyntaxTreeOptions options)
        {
            // Both option values must give the same clean tree; only trivia retention differs, and
            // the end of the test checks that.
            var tree = Parse(File, options);

            Assert.Empty(tree.GetDiagnostics());
            var nodes = Nodes(tree.GetRoot()).ToList();
            Assert.DoesNotContain(nodes, n => n.HasError);
            var kinds = nodes.Select(n => n.KindText).ToHashSet();
            // Each kind is listed without its Syntax suffix, and the suffix is added before the
            // lookup.
            foreach (var kind in new[] { "NamespaceDeclaration", "StructTypeDeclaration", "EnumTypeDeclaration",
                "ArrayTypeDeclaration", "ReferenceTypeDeclaration", "StringDeclaration", "FunctionDeclaration",
                "FunctionBlockDeclaration", "InterfaceDeclaration", "MethodPrototypeDeclaration", "ClassDeclaration",
                "MethodDeclaration", "ProgramDeclaration", "CaseStatement", "ConfigDeclaration", "TaskConfig", "ProgConfig" })
                Assert.Contains(kind + "Syntax", kinds);

            // Single demands exactly one call expression in the whole tree, the c() in Main.
            var call = nodes.OfType<ICallExpressionSyntax>().Single();
            // The comment sits in the leading trivia of the callee's only token; a null trivia
            // list counts as no comment.
            var comments = call.Callee.Tokens.Single().LeadingTrivia?.Select(t => t.Content) ?? Enumerable.Empty<string>();
            // The comment must be present with WithTrivia and absent with Default.
            Assert.Equal(options == SyntaxTreeOptions.WithTrivia, comments.Contains("(* call *)"));
        }

        [Fact]
        public void ReportsAMissingSemicolonAtItsLine()
        {
            // The semicolon is missing after x := 1 on the second line.
            var tree = Parse("PROGRAM p VAR x : INT; END_VAR\n x := 1\n x := 2;\nEND_PROGRAM");

            var diagnostic = Assert.Single(tree.GetDiagnostics());
            Assert.Equal("Missing semicolon.", diagnostic.Message);
            // Line numbers are zero-based, so 1 is the line of x := 1.
            Assert.Equal(1, diagnostic.Location.GetLineSpan().StartLinePosition.Line);
        }

        [Fact]
        public void NamesEachExpectedTokenOfARange()
        {
            // The type after the colon is missing.
            var tree = Parse("PROGRAM p VAR x : ; END_VAR END_PROGRAM");

            Assert.Contains("expecting Pragma, BOOL, SINT, INT, DINT,", Assert.Single(tree.GetDiagnostics()).Message);
        }

        [Fact]
        public void RecoversFromABrokenStatement()
        {
            // The + followed by * breaks the first assignment; the statement after it must still
            // be parsed.
            var tree = Parse("PROGRAM p\n x := 1 +* 2;\n y := 3;\nEND_PROGRAM");

            Assert.Contains(tree.GetDiagnostics(), d => d.Code == DiagnosticCodes.ParseError);
            var nodes = Nodes(tree.GetRoot()).ToList();
            Assert.Contains(nodes, n => n.HasError);
            // The expected text has no trailing semicolon, so the recovered assignment's text ends
            // before it.
            Assert.Contains(nodes.OfType<IAssignStatementSyntax>(), a => a.GetText() == "y := 3");
        }

        /// <summary>
        /// Each source yields exactly one diagnostic, whose message must match in full: VAR_GLOBAL
        /// inside a FUNCTION, and an array bound written as the hexadecimal literal 16#3.
        /// </summary>
        [Theory]
        [InlineData("FUNCTION f : INT VAR_GLOBAL g : INT; END_VAR f := 1; END_FUNCTION", "'VAR_GLOBAL' keyword is invalid")]
        [InlineData("PROGRAM p VAR a : ARRAY[0..16#3] OF INT; END_VAR END_PROGRAM", "An array dimension literal has to be a signed integer literal.")]
        public void ChecksTheSectionsAPouMayHave(string text, string message)
        {
            var tree = Parse(text);

            Assert.Equal(message, Assert.Single(tree.GetDiagnostics()).Message);
        }

        /// <summary>
        /// Cases cover arithmetic, logical and relational precedence, postfix access chains, named
        /// input and output call parameters, and a type-qualified enum value. In the second case
        /// AND binds tighter than XOR, XOR tighter than OR, and = tighter than XOR. The unary
        /// operator on e binds tighter than **, so -e ** 2 groups as (-e) ** 2.
        /// </summary>
        [Theory]
        [InlineData("a + b * 2", "Additive(IdentifierAccess,Multiplicative(IdentifierAccess,Literal))")]
        [InlineData("NOT a AND b OR c XOR d = -e ** 2",
            "Or(And(Not(IdentifierAccess),IdentifierAccess),XOr(IdentifierAccess,Relational(IdentifierAccess,Exponentiation(Not(IdentifierAccess),Literal))))")]
        [InlineData("a.b[i, 1]^.%X3", "PartialAccess(Dereference(ArrayAccess(MemberAccess(IdentifierAccess,IdentifierAccess),ArrayAccessIndexList(ArrayAccessIndex(IdentifierAccess),ArrayAccessIndex(Literal)))))")]
        [InlineData("f(x := 1, y => z) - (2)", "Additive(Call(IdentifierAccess,NamedParamList(ParameterAssignment(CallParamAssignmentLhs,Literal),ParameterAssignment(CallParamAssignmentLhs,IdentifierAccess))),Parentheses(Literal))")]
        [InlineData("Color#Red", "QualifiedEnumAccess(UserDeclaredType(QualifiedIdentifier(QualifiedIdentifierPart)),IdentifierAccess)")]
        public void ParsesAnExpressionWithPrecedence(string text, string expected)
        {
            // ParseExpression reads a lone expression with no surrounding declaration.
            Assert.Equal(expected, Tree(STParser.ParseExpression(new SourceText(text, "e"))));
        }

        /// <summary>
        /// Runs against both parsers: 2 ** 3 ** 2 must group as (2 ** 3) ** 2, which evaluates to
        /// 64 rather than the 512 that right grouping would give.
        /// </summary>
        [Theory]
        [InlineData(SyntaxTreeOptions.Default)]
        [InlineData(SyntaxTreeOptions.UsingRecDescentParser)]
        public void ExponentiationGroupsLeftToRight(SyntaxTreeOptions options) =>
            Assert.Equal("Exponentiation(Exponentiation(Literal,Literal),Literal)", Tree(STParser.ParseExpression(new SourceText("2 ** 3 ** 2", "e"), options)));

        [Fact]
        public void FindsNodesByPositionAndWalksTheTree()
        {
            // The only lowercase y in the text is the operand, so IndexOf finds exactly that
            // character.
            const string text = "PROGRAM p\n x := y + 1;\nEND_PROGRAM";
            var tree = Parse(text);

            // FindByGlobalPosition takes a character offset into the whole text and here returns
            // the identifier access, not the enclosing addition.
            var found = tree.FindByGlobalPosition(text.IndexOf('y'));
            Assert.Equal("y", Assert.IsAssignableFrom<IIdentifierAccessSyntax>(found).GetText());
            Assert.IsAssignableFrom<IAdditiveExpressionSyntax>(found.Parent);

            var counter = new Counter();
            tree.GetRoot().Visit(counter, 0);
            // Only x and y count as identifier accesses; the program name p does not.
            Assert.Equal(2, counter.Identifiers);
            var walker = new Walker();
            walker.Walk(tree.GetRoot());
            // Tokens come in source order; the trailing space in the expected string means that a
            // final token with empty text follows END_PROGRAM.
            Assert.Equal("PROGRAM p x := y + 1 ; END_PROGRAM ", string.Join(" ", walker.Tokens));
            // Zero means each Enter was matched by a Leave.
            Assert.Equal(0, walker.Depth);
        }

        /// <summary>
        /// Visitor that counts identifier accesses by overriding Accept for that node type only;
        /// the int data argument is passed along but never read.
        /// </summary>
        private sealed class Counter : SyntaxNodeBaseVisitor<int>
        {
            public int Identifiers { get; private set; }

            public override void Accept(IIdentifierAccessSyntax identifierAccessSyntax, int data) => Identifiers++;
        }

        /// <summary>
        /// Records the text of every token it notices and tracks nesting depth through Enter and
        /// Leave; Walk only exposes the protected Start.
        /// </summary>
        private sealed class Walker : SyntaxNodeBaseWalker
        {
            public List<string> Tokens { get; } = new List<string>();
            public int Depth { get; private set; }

            public void Walk(ISyntaxNode node) => Start(node);
            protected override void Enter(ISyntaxNode node, ISyntaxNode parent, string property) => Depth++;
            protected override void Leave(ISyntaxNode node, ISyntaxNode parent, string property) => Depth--;
            protected override void Notice(ISyntaxToken token, ISyntaxNode parent, string property) => Tokens.Add(token.Text);
        }
    }
}
