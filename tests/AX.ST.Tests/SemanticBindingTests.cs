/*
 * Checks binding and compilation of ST sources: diagnostics reported as code@line, listing text
 * written by the compiler, name resolution through namespaces and USING, implicit conversions,
 * constant folding into typed bytes, argument matching and an optional warning for unassigned
 * outputs. Bind parses a source, insists the parse is clean and binds it against an empty library.
 * Errors renders the binder's diagnostics in the same one-based code@line form the compile test
 * uses, so expected strings read alike across tests. Assigned builds on both to return the single
 * bound right-hand side of x := expression. TypeBindingTests imports these helpers statically.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AX.IoAbstraction.File;
using AX.ST.Compiler;
using AX.ST.Semantic;
using AX.ST.Semantic.LibHandling;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Syntax.Parser;
using AX.Target.Listing;
using AX.Text;
using AX.Text.Analyzer;
using AX.Text.Diagnostics;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace AX.ST.Tests
{
    public class SemanticBindingTests
    {
        /// <summary>
        /// One program touching a namespaced function with a defaulted input, a function block
        /// keeping a running total, and USING. It also has a folded constant, FOR with BY, a call
        /// with named arguments in reverse order, an instance call followed by an output read, IF,
        /// and CASE with a list and a range.
        /// </summary>
        private const string Counting = @"NAMESPACE Lib.Math
    FUNCTION Scale : DINT
        VAR_INPUT value : INT; factor : INT := 2; END_VAR
        Scale := value * factor;
    END_FUNCTION
END_NAMESPACE
FUNCTION_BLOCK Counter
    VAR_INPUT step : INT; END_VAR
    VAR_OUTPUT count : DINT; END_VAR
    VAR total : DINT; END_VAR
    total := total + step;
    count := total;
END_FUNCTION_BLOCK
PROGRAM Main
    USING Lib.Math;
    VAR CONSTANT LIMIT : INT := 10 + 5; END_VAR
    VAR i : INT; sum : DINT; c : Counter; r : REAL; END_VAR
    FOR i := 1 TO LIMIT BY 2 DO
        sum := sum + Scale(factor := 3, value := i);
    END_FOR;
    c(step := i);
    sum := c.count;
    IF sum > 100 THEN
        r := 1.5;
    END_IF;
    CASE i OF
        1, 2: sum := 0;
        3..5: sum := DINT#-1;
    END_CASE;
END_PROGRAM";

        /// <summary>
        /// Each case gives the source, the expected diagnostics as space-separated code@line, and
        /// listing fragments separated by |. In the first case LIMIT := 10 + 5 is folded to 15, and
        /// Scale(factor := 3, value := i) is listed with value first, in declaration order.
        /// Fragments are matched as substrings, which is why some end in the middle of an
        /// initializer.
        /// </summary>
        [Theory]
        [InlineData(Counting, "", "store Int16 Int16 15 -> %0|store Int16 Int16 1 -> i|%4 = add Int16 i, Int16 2|call Lib.Math.Scale(value := i, factor := Int16 3)"
            + "|%0 = mul Int16 value, factor|store Int16 i -> %5|call Counter(this := c)|%7 = member Counter c.count|gt Int32 sum, Int32 100"
            + "|store Float Float 1.5 -> r|eq Int16 i, Int16 1|ge Int16 i, Int16 3|store Int32 Int32 -1 -> sum")]
        [InlineData("PROGRAM P VAR i : INT; END_VAR\ni := j;\nEND_PROGRAM", "ST0101@2", "")]
        [InlineData("PROGRAM P VAR i : INT; s : STRING; END_VAR\ni := 1;\ni := s;\nEND_PROGRAM", "ST0103@3", "")]
        [InlineData("FUNCTION F : INT VAR_INPUT a : INT; END_VAR F := a; END_FUNCTION\nPROGRAM P VAR i : INT; END_VAR\ni := F(b := 1);\nEND_PROGRAM", "ST0104@3", "")]
        [InlineData(TypeBindingTests.Program, "", "type Color = alias UInt16|type Level = alias Int16|type Point = struct { x : Int16 = 1; y : Int16 = 0; tag : STRING[10] = STRING[10] 0x7074 }"
            + "|type Line = struct { a : Point = (Point.x := 5, Point.y := 0, Point.tag := STRING[10] 0x7074); b : Point = (Point.x := 1, Point.y := 0, "
            + "|c : Color = 2 }|type Flags = array[1..4] of Int16 = [0, 0, 0, 1]|type REF_TO INT = pointer to Int16|type ARRAY[*] OF INT = array[*] of Int16"
            + "|var pts : ARRAY[1..5] OF Point = [(Point.x := 1, Point.y := 2, Point.tag := STRING[10] 0x7074), (Point.x := 1, Point.y := 2, "
            + "|var grid : ARRAY[0..1,0..2] OF DINT = [7, 7, 7, 7, 7, 7]|var c : Color = 0|var lvl : Level = 2|var l : Line = (Line.a := (Point.x := 5, Point.y := 3, "
            + "|Line.c := 2)|var r : REF_TO INT = default|index ARRAY[0..1,0..2] OF DINT grid[Int16 %5, Int32 Int32 1]|index ARRAY[1..5] OF Point pts[Int16 n]"
            + "|member Point %2.x|eq Color c, Color 0|store Color Color 2 -> c|addressof REF_TO INT n|deref REF_TO INT r|ne REF_TO INT r, %|shl Byte16 %"
            + "|, UInt8 UInt8 3|intrinsic StringSetAt(src := s|intrinsic UpperBound(arrayPointer := values|add Int32 %27, Int32 5")]
        [InlineData("TYPE Point : STRUCT x : INT; END_STRUCT; END_TYPE CONFIGURATION C VAR_GLOBAL o : Point := (x := 1); p : REF_TO Point := REF(o); END_VAR END_CONFIGURATION",
            "", "global o : Point = (Point.x := 1)|global p : REF_TO Point = ref o")]
        [InlineData("CONFIGURATION C VAR_GLOBAL g : B := (x := 2); END_VAR END_CONFIGURATION FUNCTION_BLOCK B VAR_INPUT x : INT; END_VAR END_FUNCTION_BLOCK", "", "global g : B = (B.x := 2)")]
        [InlineData("PROGRAM P\nVAR\nn : INT;\nr : REF_TO INT := REF(n);\nEND_VAR\nEND_PROGRAM", "ST0107@4", "")]
        [InlineData("PROGRAM P\nVAR a : ARRAY[1..3, 0..1] OF INT; END_VAR\na[1, 0] := 1;\na[3, 2] := 2;\nEND_PROGRAM", "ST0107@4", "")]
        [InlineData("TYPE Point : STRUCT x : INT; END_STRUCT; END_TYPE\nPROGRAM P\nVAR p : Point; END_VAR\np.x := 1;\np.z := 2;\nEND_PROGRAM", "ST0101@5", "")]
        [InlineData("PROGRAM P\nVAR\ns : STRING[3] := 'abc';\nq : ARRAY[1..2] OF INT := [3(0)];\nEND_VAR\nEND_PROGRAM", "ST0103@4", "")]
        [InlineData("PROGRAM P\nVAR\ns : STRING[3] := 'abc';\nt : STRING[3] := 'abcd';\nEND_VAR\nEND_PROGRAM", "ST0103@4", "")]
        [InlineData("TYPE Pt : STRUCT x : INT; END_STRUCT; K : (Low, High); END_TYPE\nPROGRAM P VAR pt : Pt; other : Pt; k : K; r : REF_TO K; END_VAR\nother := pt;\nEND_PROGRAM",
            "", "var other : Pt|var r : REF_TO K|store Pt pt -> other")]
        [InlineData("FUNCTION_BLOCK B VAR_INPUT inc : INT; END_VAR END_FUNCTION_BLOCK\nPROGRAM P VAR fbs : ARRAY[1..3] OF B; END_VAR\nfbs[2](inc := 1);\nEND_PROGRAM",
            "", "%0 = index ARRAY[1..3] OF B fbs[Int32 Int32 2]|%1 = member B %0.inc|call B(this := %0)")]
        [InlineData("PROGRAM P VAR x : DINT; y : REAL; END_VAR\nx :=! y;\nEND_PROGRAM", "", "%0 = unsafe_convert Float y to Int32|store Int32 %0 -> x")]
        [InlineData("TYPE Msg : STRING (Hello := 'hi', Bye := 'bye') := Hello; Ratio : REAL (Half := 0.5); END_TYPE\nPROGRAM P VAR m : Msg; r : Ratio; END_VAR\nr := Half;\nEND_PROGRAM",
            "", "type Msg = string[80] of Char|var m : Msg = Msg 0x6869|store Ratio Ratio 0.5 -> r")]
        [InlineData("TYPE Pt : STRUCT x : INT; END_STRUCT; END_TYPE\nCONFIGURATION C VAR_GLOBAL CONSTANT t : ARRAY[1..2] OF INT := [1, 2]; o : Pt := (x := 1); END_VAR END_CONFIGURATION",
            "", "global t : ARRAY[1..2] OF INT = [1, 2]|global o : Pt = (Pt.x := 1)")]
        [InlineData("PROGRAM P VAR x : INT; END_VAR\nx := 1 +;\nEND_PROGRAM", "ST0001@2 ST0002@2", "")]
        [InlineData("FUNCTION_BLOCK B VAR_TEMP t : INT; END_VAR t := t + 1; END_FUNCTION_BLOCK", "", "function B(this In Reference this : B)|  var t : Int16 = 0")]
        public void CompilesIntoTheStandInTarget(string source, string errors, string listing)
        {
            // Diagnostics are collected in a plain list through DiagnosticList.
            var diagnostics = new List<Diagnostic>();
            var console = new StringWriter();
            // One in-memory input, a listing builder that writes to the StringWriter, no analyzers
            // and no flags.
            var settings = new CompilerSettings(new IInput[] { new FileInput(new SourceText(source, "test.st")) }, new ListingBuilder(null, console),
                new IAnalyzer[0], CompilerFlags.None);
            var result = STCompiler.Compile(NullLogger.Instance, new DiagnosticList(diagnostics), settings);
            // Lines are zero-based, so 1 is added; an empty errors string demands no diagnostics
            // at all.
            Assert.Equal(errors, string.Join(" ", diagnostics.Select(d => $"{d.Code}@{d.Location.GetLineSpan().StartLinePosition.Line + 1}")));
            // Every expected diagnostic must count as an error: splitting ST0001@2 ST0002@2 on
            // spaces needs NumErrors of 2, and an empty string needs 0.
            Assert.Equal(errors.Split(' ', StringSplitOptions.RemoveEmptyEntries).Length, result.NumErrors);
            // Fragments only need to occur somewhere in the output, in any order; an empty listing
            // string checks nothing.
            Assert.All(listing.Split('|', StringSplitOptions.RemoveEmptyEntries), line => Assert.Contains(line, console.ToString()));
        }

        /// <summary>
        /// The parse must be diagnostic-free, so any error a caller sees later comes from binding;
        /// the empty library provider means only the given source declares anything.
        /// </summary>
        internal static Compilation Bind(string source, SemanticOptions options = SemanticOptions.None)
        {
            var tree = STParser.ParseTextAsync(new SourceText(source, "test.st")).Result;
            Assert.Empty(tree.GetDiagnostics());
            return Compilation.Create(new[] { tree }, new Compilation.Settings(DefaultLibraryProvider.Empty, 0, options)).Result;
        }

        /// <summary>
        /// Same one-based code@line form as the compile test, so expected strings are written
        /// alike.
        /// </summary>
        internal static string Errors(Compilation compilation) =>
            string.Join(" ", compilation.GetDiagnostics().Select(d => $"{d.Code}@{d.Location.GetLineSpan().StartLinePosition.Line + 1}"));

        private static ISemanticExpression Assigned(string type, string expression, string declarations = "")
        {
            var compilation = Bind($"PROGRAM P VAR CONSTANT LIMIT : INT := 7; END_VAR VAR x : {type}; {declarations} END_VAR\nx := {expression};\nEND_PROGRAM");
            Assert.Equal(string.Empty, Errors(compilation));
            return compilation.GetSemanticTree().Programs.Single().Instructions.OfType<ISemanticAssignmentInstruction>().Single().Expression;
        }

        [Fact]
        public void NamesResolveThroughNamespacesAndUsingToOneDeclaration()
        {
            var compilation = Bind(@"NAMESPACE A.B FUNCTION F : INT F := 1; END_FUNCTION END_NAMESPACE
PROGRAM P USING A.B; VAR i : INT; END_VAR
i := F() + A.B.F();
i := G();
END_PROGRAM");
            Assert.Equal("ST0101@4", Errors(compilation));
            var tree = compilation.GetSemanticTree();
            var calls = tree.GetRoot().GetDescendentNodes().OfType<ISemanticCallExpression>().ToList();
            // The unresolved G() yields no call expression, so only F() and A.B.F() are counted.
            Assert.Equal(2, calls.Count);
            // Both spellings, through USING and fully qualified, must reach the very same
            // declaration object.
            Assert.All(calls, c => Assert.Same(tree.Functions.Single(), ((ISemanticIdentifierAccess)c.Callee).AccessedSymbol.Declaration));
            Assert.Equal("A.B.F", tree.Functions.Single().FullyQualifiedName);
        }

        [Theory]
        [InlineData("DINT", "i", "")]
        [InlineData("LREAL", "i", "")]
        [InlineData("REAL", "5", "")]
        [InlineData("BYTE", "255", "")]
        [InlineData("STRING", "'abc'", "")]
        [InlineData("INT", "d", "ST0103@2")]
        [InlineData("INT", "s", "ST0103@2")]
        [InlineData("BYTE", "256", "ST0103@2")]
        [InlineData("INT", "1.5", "ST0103@2")]
        [InlineData("BOOL", "i AND TRUE", "ST0103@2")]
        [InlineData("DINT", "i + d", "")]
        [InlineData("INT", "LIMIT", "")]
        [InlineData("Missing", "i", "ST0102@1")]
        public void ValuesConvertOnlyByWidening(string type, string expression, string errors)
        {
            var compilation = Bind($"PROGRAM P VAR CONSTANT LIMIT : INT := 7; END_VAR VAR x : {type}; i : INT; d : DINT; s : STRING; END_VAR\nx := {expression};\nEND_PROGRAM");
            Assert.Equal(errors, Errors(compilation));
        }

        /// <summary>
        /// Each case folds the expression at compile time and compares the type name and the
        /// value's bytes as upper-case hex, little-endian, so 16#7FFF gives FF7F. For DINT, 7 / 2
        /// is 3 by integer division and 7 MOD 3 * 2 ** 1 is 1 * 2, so the sum 5 gives 05000000.
        /// TO_SINT(300) wraps to 300 - 256 = 44, hex 2C. A STRING without a length binds as
        /// STRING[80], and $' and $N each fold to one byte.
        /// </summary>
        [Theory]
        [InlineData("INT", "16#7FFF", "INT", "FF7F")]
        [InlineData("INT", "-2#1010", "INT", "F6FF")]
        [InlineData("DINT", "7 / 2 + 7 MOD 3 * 2 ** 1", "DINT", "05000000")]
        [InlineData("INT", "LIMIT * 2", "INT", "0E00")]
        [InlineData("SINT", "TO_SINT(300)", "SINT", "2C")]
        [InlineData("BYTE", "ROL(BYTE#16#81, 1)", "BYTE", "03")]
        [InlineData("ULINT", "ULINT#18446744073709551615", "ULINT", "FFFFFFFFFFFFFFFF")]
        [InlineData("REAL", "REAL#-0.5", "REAL", "000000BF")]
        [InlineData("LREAL", "2.0 ** 10", "LREAL", "0000000000009040")]
        [InlineData("BOOL", "NOT (3 > 2)", "BOOL", "00")]
        [InlineData("STRING", "'it$'s$N'", "STRING[80]", "697427730A")]
        [InlineData("WSTRING", "\"$0041\"", "WSTRING[80]", "4100")]
        [InlineData("WCHAR", "WCHAR#\"b\"", "WCHAR", "6200")]
        [InlineData("TIME", "T#1h2m3s4ms", "TIME", "00B754D462030000")]
        [InlineData("TIME", "T#1s / 3", "TIME", "402DD91300000000")]
        [InlineData("DATE", "D#1970-01-02", "DATE", "00004F91944E0000")]
        [InlineData("TOD", "TO_TOD(DT#2024-01-31-00:00:01)", "TIME_OF_DAY", "00CA9A3B00000000")]
        public void ConstantsFoldIntoTheBytesOfTheirType(string type, string expression, string typeName, string bytes)
        {
            var value = Assigned(type, expression);
            // Folding must have happened; an expression left for run time fails here.
            Assert.True(value.IsConstant);
            Assert.Equal((typeName, bytes), (value.Type.Name, Convert.ToHexString(value.GetBytes())));
        }

        [Fact]
        public void ConstantsGiveTheirValue()
        {
            // TIME values are held in nanoseconds: T#1.5s gives 1.5 × 10^9.
            Assert.Equal(1.5e9m, Assigned("TIME", "T#1.5s").GetValue<decimal>());
            // 1.0 / 4 folds in floating point to 0.25.
            Assert.Equal(0.25, Assigned("LREAL", "1.0 / 4").GetValue<double>());
        }

        [Fact]
        public void ArgumentsMatchFormalParameters()
        {
            var compilation = Bind(@"FUNCTION F : INT VAR_INPUT a : INT; b : INT := 4; END_VAR VAR_OUTPUT q : DINT; END_VAR F := a; q := b; END_FUNCTION
FUNCTION_BLOCK B VAR_INPUT x : INT; END_VAR VAR_OUTPUT y : INT; END_VAR y := x; END_FUNCTION_BLOCK
PROGRAM P VAR i : INT; d : DINT; fb : B; END_VAR
i := F(1, 2, d);
i := F(q => d, a := 3);
fb(x := i, y => i);
i := F(c := 1);
i(1);
i := F(a := 'x');
END_PROGRAM");
            Assert.Equal("ST0104@7 ST0105@8 ST0103@9", Errors(compilation));
            // Prepend keeps the instruction itself, so a call that forms the whole statement, like
            // fb(...), is found as well as calls nested in assignments.
            var calls = compilation.GetSemanticTree().Programs.Single().Instructions.SelectMany(s => s.GetDescendentNodes().Prepend(s))
                .OfType<ISemanticCallExpression>().ToList();
            // Positional arguments take the declaration order a b q, named ones keep their written
            // order q a, and the omitted defaulted b is absent from the list.
            Assert.Equal(new[] { "a b q", "q a", "x y" }, calls.Take(3).Select(c => string.Join(" ", c.ParameterList.Select(p => p.Parameter.Name))));
            Assert.Null(calls[1].ParameterList.GetParameterAssignmentByName("b"));
            // Lookup by name ignores case: Q finds q, whose argument is the output target d.
            Assert.Equal("d", ((ISemanticIdentifierAccess)calls[1].ParameterList.GetParameterAssignmentByName("Q").Argument).AccessedSymbol.Name);
            // The third call's callee is typed as the function block B.
            Assert.Equal(DeclarationKind.FunctionBlock, calls[2].Callee.Type.Kind);
        }

        [Fact]
        public void OutputsNeverAssignedWarnWhenAsked()
        {
            // z is never assigned, but only the option turns that into ST0106.
            const string source = "FUNCTION_BLOCK B VAR_OUTPUT y : INT; z : INT; END_VAR y := 1; END_FUNCTION_BLOCK";
            Assert.Equal(string.Empty, Errors(Bind(source)));
            Assert.Equal("ST0106@1", Errors(Bind(source, SemanticOptions.WarnNotAssignedOutputs)));
        }

        /// <summary>
        /// Adapter that appends each logged diagnostic to a list owned by the caller, so the test
        /// can read them after compiling.
        /// </summary>
        internal sealed class DiagnosticList : IDiagLogger
        {
            private readonly List<Diagnostic> list;

            public DiagnosticList(List<Diagnostic> list) => this.list = list;

            public void Log(Diagnostic diagnostic) => list.Add(diagnostic);
        }
    }
}
