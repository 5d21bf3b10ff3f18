/*
 * Checks how type declarations bind: user types compiled into a library and reused by a program,
 * struct field and array layout, and shared array types. It also covers initializers with nesting
 * and repetition, constant array bounds, enum ordinals and bit offsets of partial accesses.
 * Sources are bound through the Bind and Errors helpers imported from SemanticBindingTests, so
 * diagnostics read as one-based code@line. Types is a header that other sources are appended to,
 * and expected line numbers assume its seven lines come first.
 */
using System;
using System.IO;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using Xunit;
using static AX.ST.Tests.SemanticBindingTests;

namespace AX.ST.Tests
{
    public class TypeBindingTests
    {
        /// <summary>
        /// Enum with an explicit default, an INT type with named values, structs with member
        /// defaults and a nested struct default, and an array with the repeated initializer [3(0),
        /// 1].
        /// </summary>
        private const string Types = @"TYPE
    Color : (Red, Green, Blue) := Green;
    Level : INT (Low := 1, High := 2) := Low;
    Point : STRUCT x : INT := 1; y : INT; tag : STRING[10] := 'pt'; END_STRUCT;
    Line : STRUCT a : Point := (x := 5); b : Point; c : Color := Color#Blue; END_STRUCT;
    Flags : ARRAY[1..4] OF INT := [3(0), 1];
END_TYPE
";

        /// <summary>
        /// Also used by SemanticBindingTests, whose compile test matches listing fragments of it.
        /// It adds a function over an open array and a program exercising arrays, enums,
        /// references, bit access and string indexing.
        /// </summary>
        internal const string Program = Types + @"FUNCTION Sum : DINT
    VAR_IN_OUT values : ARRAY[*] OF INT; END_VAR
    Sum := UPPER_BOUND(values, 1);
END_FUNCTION
PROGRAM Main
    VAR
        pts : ARRAY[1..5] OF Point := [2((x := 1, y := 2))];
        grid : ARRAY[0..1, 0..2] OF DINT := [6(7)];
        flags : Flags;
        c : Color := Color#Red;
        lvl : Level := Level#High;
        l : Line := (a := (y := 3), c := Blue);
        n : INT;
        r : REF_TO INT := NULL;
        w : WORD := 16#00FF;
        b : BOOL;
        s : STRING[20] := 'hello';
    END_VAR
    FOR n := 1 TO 5 DO
        grid[n MOD 2, 1] := pts[n].x;
    END_FOR;
    CASE c OF
        Red: c := Green;
        Color#Green: c := Blue;
    END_CASE;
    r := REF(n);
    r^ := r^ + 1;
    IF r <> NULL THEN
        b := w.%X3;
    END_IF;
    s[1] := s[2];
    grid[0, 0] := Sum(flags) + LOWER_BOUND(grid, 2) + UPPER_BOUND(pts, 1);
END_PROGRAM";

        [Fact]
        public void LibraryTypesAreDeclaredFromTheLibrary()
        {
            // lib.st receives only the type declarations, so the program must take Line and Flags
            // from the library.
            var folder = Path.Combine(Path.GetTempPath(), "axst-types-" + Path.GetRandomFileName());
            var library = Directory.CreateDirectory(Path.Combine(folder, "lib")).FullName;
            File.WriteAllText(Path.Combine(library, "lib.st"), Types);
            File.WriteAllText(Path.Combine(folder, "main.st"), "PROGRAM Main VAR l : Line := (c := Red); f : Flags; END_VAR l.a.x := f[4]; END_PROGRAM");
            var console = new StringWriter();
            // The first run builds the library named types at version 1.0.0 into the lib folder.
            Assert.Equal(0, Compiler.Program.Run(new[] { "--library", "--name", "types", "--version", "1.0.0", "--output", library, Path.Combine(library, "lib.st") }, console));
            // console is replaced inside the call, and because the message argument is evaluated
            // after the condition, a failure shows the second run's output.
            Assert.True(Compiler.Program.Run(new[] { "--lib", library, Path.Combine(folder, "main.st") }, console = new StringWriter()) == 0, console.ToString());
            // The library's defaults must be applied: Line.a takes x := 5 from Line and the other
            // Point fields from Point.
            Assert.Contains("var l : Line = (Line.a := (Point.x := 5, Point.y := 0, Point.tag := STRING[10] 0x7074), Line.b := (Point.x := 1, ", console.ToString());
            Assert.Contains("type Flags = array[1..4] of Int16 = [0, 0, 0, 1]", console.ToString());
        }

        [Fact]
        public void TypesLayTheirMembersElementsAndReferencesOut()
        {
            // a and b declare the same array type, written with different spacing.
            var tree = Bind(Types + "PROGRAM P VAR a : ARRAY[1..2, -1..1] OF Point; b : ARRAY[1..2,-1..1] OF Point; r : REF_TO Line; END_VAR END_PROGRAM").GetSemanticTree();
            var point = tree.Types.OfType<IStructuredTypeDeclaration>().Single(t => t.Name == "Point");
            Assert.Equal(new[] { "x:INT", "y:INT", "tag:STRING[10]" }, point.Fields.Select(f => f.Name + ":" + f.Type.Name));
            var variables = tree.Programs.Single().Variables.ToList();
            var array = (IArrayTypeDeclaration)variables[0].Type;
            // Same object, not merely equal: identical array declarations share one type.
            Assert.Same(array, variables[1].Type);
            Assert.Same(point, array.ElementTypeAccess.Type);
            // Two by three elements: 1..2 has 2 and -1..1 has 3, so 6.
            Assert.Equal((6L, "1..2 -1..1"), (array.CountOfElements, string.Join(" ", array.Dimensions.Select(d => $"{d.LowerBoundValue}..{d.UpperBoundValue}"))));
            Assert.Equal("Line", ((IReferenceTypeDeclaration)variables[2].Type).ReferencedType.Type.Name);
            // The reference type is registered among the tree's types.
            Assert.Contains(variables[2].Type, tree.Types);
        }

        [Fact]
        public void InitializersFoldAndNest()
        {
            // k's initializer leaves two elements to a repetition with no value and sets the last
            // to Red.
            var tree = Bind(Types + "PROGRAM P VAR l : Line := (a := (y := 3), c := Blue); f : Flags; k : ARRAY[0..2] OF Color := [2(), Red]; END_VAR END_PROGRAM").GetSemanticTree();
            var variables = tree.Programs.Single().Variables.ToList();
            var line = (ISemanticStructureInitializer)variables[0].Initializer;
            // Only the members written in the initializer appear, in written order.
            Assert.Equal(new[] { "a", "c" }, line.MemberInitializers.Select(m => m.Member.AccessedSymbol.Declaration.Name));
            // Member lookup ignores case: Y finds y, folded to 3.
            Assert.True(((ISemanticStructureInitializer)line.MemberInitializers.First().Initializer).TryGetScalarMemberValue("Y", out decimal y) && y == 3);
            // Blue is the third enumerator, so its value is 2.
            Assert.True(line.TryGetScalarMemberValue("c", out decimal c) && c == 2);
            // Flags keeps its repetition counts 3 and 1 rather than expanding them.
            Assert.Equal(new[] { 3L, 1L }, ((ISemanticArrayInitializer)variables[1].Type.Initializer).ElementInitializers.Select(e => e.RepetitionCount));
            var colors = ((ISemanticArrayInitializer)variables[2].Initializer).ElementInitializers.ToList();
            // The empty repetition takes the type's default Green, ordinal 1, and Red is 0; each
            // shows as two little-endian bytes.
            Assert.Equal("0100|0000", string.Join("|", colors.Select(e => Convert.ToHexString(((ISemanticInitializerExpression)e.Initializer).Expression.GetBytes()))));
            // Level's default Low folds to 1.
            Assert.Equal(1m, ((ISemanticInitializerExpression)tree.Types.Single(t => t.Name == "Level").Initializer).Expression.GetValue<decimal>());
        }

        /// <summary>
        /// N is 3, so a is ARRAY[-3..3, -2..2]. In the first case LOWER_BOUND(a, 2) is -2 and
        /// UPPER_BOUND(a, 1) is 3, giving -2 * 10 + 3 = -17. The failing cases are an index outside
        /// -2..2, one index for two dimensions, a third dimension, index 0 of a string, and a
        /// string character assigned to INT.
        /// </summary>
        [Theory]
        [InlineData("i := LOWER_BOUND(a, 2) * 10 + UPPER_BOUND(a, 1);", "", -17)]
        [InlineData("i := a[0, -3];", "ST0107@2", 0)]
        [InlineData("i := a[1];", "ST0107@2", 0)]
        [InlineData("i := LOWER_BOUND(a, 3);", "ST0107@2", 0)]
        [InlineData("s[0] := 'x';", "ST0107@2", 0)]
        [InlineData("i := s[1];", "ST0103@2", 0)]
        public void BoundsAreConstantsAndChecked(string statement, string errors, int value)
        {
            var compilation = Bind($"PROGRAM P VAR CONSTANT N : INT := 3; END_VAR VAR i : INT; a : ARRAY[-N..N, -2..N - 1] OF INT; s : STRING[4]; END_VAR\n{statement}\nEND_PROGRAM");
            Assert.Equal(errors, Errors(compilation));
            // Values are only checked when binding succeeded, because the expression must then
            // fold to a constant.
            if (errors.Length == 0)
            {
                var assigned = compilation.GetSemanticTree().Programs.Single().Instructions.OfType<ISemanticAssignmentInstruction>().Single().Expression;
                Assert.Equal(value, assigned.GetValue<int>());
            }
        }

        [Fact]
        public void EnumerationValuesAreNumberedInOrder()
        {
            var tree = Bind(Types + "PROGRAM P VAR c : Color; END_VAR\nc := Blue;\nc := Color#Green;\nc := 1;\nEND_PROGRAM");
            Assert.Equal("ST0103@11", Errors(tree));
            var color = (IEnumTypeDeclaration)tree.GetSemanticTree().Types.Single(t => t.Name == "Color");
            Assert.Equal(new[] { "Red=0", "Green=1", "Blue=2" }, color.Values.Select(v => v.Name + "=" + v.OrdinalValue));
            // The type default Green gives 0100: ordinal 1 as two little-endian bytes.
            Assert.Equal("0100", Convert.ToHexString(color.GetDefaultValueBytes()));
            var values = tree.GetSemanticTree().Programs.Single().Instructions.OfType<ISemanticAssignmentInstruction>().Select(a => a.Expression).Take(2).ToList();
            // Blue and Color#Green fold to ordinals 2 and 1 and are typed as Color itself.
            Assert.Equal("0200|0100", string.Join("|", values.Select(v => Convert.ToHexString(v.GetBytes()))));
            Assert.All(values, v => Assert.Same(color, v.Type));
        }

        /// <summary>
        /// Offsets are in bits: %X3 is bit 3, %B1 is byte 1 at bit 8, %W3 is word 3 at bit 48, %D0
        /// starts at 0, and a bare %7 is bit 7. A WORD has only bytes 0 and 1, so %B2 is out of
        /// range, and INT takes no partial access. Errors come twice because both sides of the
        /// statement use the part.
        /// </summary>
        [Theory]
        [InlineData("DWORD", "%X3", "BOOL", 3, "")]
        [InlineData("DWORD", "%B1", "BYTE", 8, "")]
        [InlineData("LWORD", "%W3", "WORD", 48, "")]
        [InlineData("DWORD", "%D0", "DWORD", 0, "")]
        [InlineData("WORD", "%7", "BOOL", 7, "")]
        [InlineData("WORD", "%B2", "", 0, "ST0107@2 ST0107@2")]
        [InlineData("INT", "%X0", "", 0, "ST0103@2 ST0103@2")]
        public void PartialAccessesTakeBitOffsets(string type, string part, string accessType, int offset, string errors)
        {
            var compilation = Bind($"PROGRAM P VAR x : {type}; END_VAR\nx.{part} := x.{part};\nEND_PROGRAM");
            Assert.Equal(errors, Errors(compilation));
            if (errors.Length == 0)
            {
                // The target side of the assignment carries the access type and offset.
                var access = (IPartialAccessExpression)compilation.GetSemanticTree().Programs.Single().Instructions.OfType<ISemanticAssignmentInstruction>().Single().StorageLocation;
                Assert.Equal((accessType, offset), (access.AccessType.Name, access.AccessOffsetBitCount.GetValue<int>()));
            }
        }
    }
}
