/*
 * Compiles Structured Text sources with classes, interfaces, tasks and configurations, then checks
 * the text listing the back-end writes and the diagnostics the binder reports. End-to-end cases go
 * through Program.Run, which takes the command-line arguments and a writer that receives the
 * listing and any messages. Error cases only bind the source, through SemanticBindingTests.Bind
 * and Errors, which give the diagnostics as space-separated "code@line" items. The private Listing
 * helper first requires an empty error string from the binder, then runs the full compiler.
 * Listings are normalized to "\n" line ends so that multi-line expectations match on every
 * platform.
 */
using System.IO;
using System.Linq;
using AX.ST.Compiler;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using Xunit;

namespace AX.ST.Tests
{
    public class ClassBindingTests
    {
        /// <summary>
        /// The source holds an abstract class that implements an interface, two subclasses that
        /// override its methods (one calls SUPER), a TASK type with inputs, two programs sharing
        /// the external total, and a configuration with a located global, a retained global and two
        /// tasks.
        /// </summary>
        private const string Shapes = @"INTERFACE IShape
    METHOD Area : REAL VAR_INPUT scale : REAL; END_VAR VAR_OUTPUT twice : REAL; END_VAR END_METHOD
END_INTERFACE
{attribute 'shape'}
CLASS ABSTRACT Shape IMPLEMENTS IShape
    VAR PUBLIC name : INT; END_VAR
    METHOD PUBLIC ABSTRACT Area : REAL VAR_INPUT scale : REAL; END_VAR VAR_OUTPUT twice : REAL; END_VAR END_METHOD
    METHOD PUBLIC Describe : INT Describe := name; END_METHOD
END_CLASS
CLASS Square EXTENDS Shape
    VAR side : REAL := 2.0; END_VAR
    METHOD PUBLIC OVERRIDE Area : REAL VAR_INPUT scale : REAL; END_VAR VAR_OUTPUT twice : REAL; END_VAR
        Area := side * side * scale;
    END_METHOD
END_CLASS
CLASS Circle EXTENDS Shape
    VAR radius : REAL := 1.0; END_VAR
    METHOD PUBLIC OVERRIDE Area : REAL VAR_INPUT scale : REAL; END_VAR VAR_OUTPUT twice : REAL; END_VAR
        Area := 3.0 * radius * radius * scale;
        twice := Area * 2.0;
    END_METHOD
    METHOD PUBLIC OVERRIDE Describe : INT Describe := SUPER.Describe() + 1; END_METHOD
END_CLASS
TASK IoTask VAR_INPUT period : TIME := T#5ms; level : INT; END_VAR END_TASK
PROGRAM Measure
    VAR_EXTERNAL total : REAL; END_VAR
    VAR sq : Square; ci : Circle; itf : IShape; d : REAL; END_VAR
    itf := sq;
    total := itf.Area(scale := 1.0);
    itf := ci;
    total := total + itf.Area(2.0, d);
    itf ?= itf;
END_PROGRAM
PROGRAM Watch
    VAR_EXTERNAL total : REAL; lamp : BOOL; END_VAR
    lamp := total > 10.0;
END_PROGRAM
CONFIGURATION Plant
    VAR_GLOBAL total : REAL; lamp AT %QX2.1 : BOOL; END_VAR
    VAR_GLOBAL RETAIN count : DINT; END_VAR
    TASK Fast(INTERVAL := T#10ms, PRIORITY := 1);
    TASK Io : IoTask := (level := 3);
    PROGRAM m WITH Fast : Measure;
    PROGRAM w WITH Io : Watch;
END_CONFIGURATION
";

        [Fact]
        public void CompilesClassesInterfacesAndAConfigurationThroughTheStart()
        {
            // A random name under the temp folder keeps parallel or repeated runs from writing the
            // same file; the folder is left in place afterwards.
            string folder = Path.Combine(Path.GetTempPath(), "axst-classes-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "shapes.st");
            File.WriteAllText(file, Shapes);
            var console = new StringWriter();

            // Exit code 0 means success; passing the console text as the message shows the
            // diagnostics if the run fails.
            Assert.True(Program.Run(new[] { file }, console) == 0, console.ToString());
            // Each fragment only has to occur somewhere in the output. Worked values: Shape has
            // two slots, Area and Describe; Square keeps Shape.Describe in slot 1, while Circle's
            // override takes that slot. T#10ms is listed as 10000000 and T#5ms as 5000000, so
            // times appear at 1,000,000 per millisecond. %QX2.1 becomes "Output 2.1", and INT,
            // REAL and DINT show as Int16, Float and Int32.
            Assert.All(new[]
            {
                "type Shape = struct { name : Int16 = 0 } vtable[2] implements IShape {attribute 'shape'}", "vtable Circle as IShape = [0: Circle.Area]",
                "vtable Square = [0: Square.Area, 1: Shape.Describe]", "vtable Circle = [0: Circle.Area, 1: Circle.Describe]",
                "virtual_call IShape.Area(this := itf, scale := Float 1", "call Shape.Describe(this := %0)", "mul Float %3, scale", "store Float %5 -> twice",
                "dynamic_convert REF_TO IShape itf to REF_TO IShape", "global lamp : Bool at Output 2.1", "retain global count : Int32",
                "entry Fast() interval 10000000 priority 1\n  L0:\n    %0 = call Measure()", "entry Io() task IoTask(period := 5000000, level := 3)\n  L0:\n    %0 = call Watch()",
                "function Watch()\n  extern total : Float\n  extern lamp : Bool",
            }, line => Assert.Contains(line, console.ToString().Replace("\r\n", "\n")));
        }

        [Theory]
        [InlineData("INTERFACE I METHOD M END_METHOD END_INTERFACE\nCLASS C IMPLEMENTS I END_CLASS", "ST0107@2")]
        [InlineData("INTERFACE I METHOD M END_METHOD END_INTERFACE\nCLASS ABSTRACT C IMPLEMENTS I END_CLASS", "ST0107@2")]
        [InlineData("CLASS ABSTRACT A METHOD ABSTRACT M END_METHOD END_CLASS\nCLASS C EXTENDS A END_CLASS", "ST0107@2")]
        [InlineData("CLASS A METHOD M END_METHOD END_CLASS\nCLASS C EXTENDS A METHOD M : INT M := 1; END_METHOD END_CLASS", "ST0107@2")]
        [InlineData("CLASS C METHOD OVERRIDE M END_METHOD END_CLASS", "ST0107@1")]
        [InlineData("CLASS A VAR x : INT; END_VAR END_CLASS\nCLASS FINAL C EXTENDS A VAR x : INT; END_VAR METHOD PRIVATE x END_METHOD END_CLASS\nCLASS D EXTENDS C END_CLASS",
            "ST0107@2 ST0107@3 ST0107@2")]
        [InlineData("CLASS C METHOD PRIVATE M END_METHOD END_CLASS\nPROGRAM P VAR c : C; END_VAR\nc.M();\nEND_PROGRAM", "ST0107@3")]
        [InlineData("PROGRAM P\nVAR_EXTERNAL g : INT; END_VAR\nEND_PROGRAM", "ST0101@2")]
        [InlineData("PROGRAM P END_PROGRAM\nCONFIGURATION C\nPROGRAM p WITH T : P;\nEND_CONFIGURATION", "ST0101@3")]
        [InlineData("PROGRAM P END_PROGRAM\nCONFIGURATION C\nPROGRAM p : Q;\nEND_CONFIGURATION", "ST0102@3")]
        [InlineData("PROGRAM P END_PROGRAM\nCONFIGURATION C\nTASK T : Missing;\nEND_CONFIGURATION", "ST0102@3")]
        [InlineData("TASK T\nVAR_INPUT s : STRING; c : CHAR; END_VAR END_TASK", "ST0108@2 ST0108@2")]
        public void ReportsWhatCannotBeLowered(string source, string errors)
        {
            // Only binding runs here, so these errors are caught before any back-end code is
            // produced.
            Assert.Equal(errors, SemanticBindingTests.Errors(SemanticBindingTests.Bind(source)));
        }

        [Fact]
        public void VirtualTablesKeepBaseSlotsAndInterfacesFindImplementationsInBases()
        {
            // Base declares Zeta, B, A in that order, but its expected table is A, B, Zeta, so
            // slots are ordered by name and the private Hidden gets none. Derived keeps slots 0 to
            // 2, puts its Zeta override in place at 2, and appends its own Alpha and C at 3 and 4.
            // IC extends IB and IA, and Derived reaches IA both through Base and through IC.
            var listing = Listing(@"INTERFACE IA METHOD A END_METHOD END_INTERFACE
INTERFACE IB METHOD B END_METHOD END_INTERFACE
INTERFACE IC EXTENDS IB, IA METHOD C END_METHOD END_INTERFACE
CLASS Base IMPLEMENTS IA
    METHOD PUBLIC Zeta END_METHOD
    METHOD PUBLIC B END_METHOD
    METHOD PUBLIC A END_METHOD
    METHOD PRIVATE Hidden END_METHOD
END_CLASS
CLASS Derived EXTENDS Base IMPLEMENTS IC
    METHOD PUBLIC Alpha END_METHOD
    METHOD PUBLIC OVERRIDE Zeta THIS.Alpha(); Hidden2(); END_METHOD
    METHOD PUBLIC C END_METHOD
    METHOD PRIVATE Hidden2 END_METHOD
END_CLASS
PROGRAM P VAR d : Derived; c : IC; r : REF_TO Base; rd : REF_TO Derived; END_VAR
c := d;
IF c <> NULL THEN c.B(); END_IF;
d.Zeta();
r := REF(d);
rd ?= r;
END_PROGRAM");
            // IC's own table holds IA.A and IC.C but not IB.B, and IB gets a separate table for
            // Derived. A THIS call to a public method is a virtual_call, while a private method is
            // called directly. REF(d) stored in a REF_TO Base becomes a static convert, and ?=
            // becomes a dynamic_convert.
            Assert.All(new[]
            {
                "vtable Base = [0: Base.A, 1: Base.B, 2: Base.Zeta]", "vtable Derived = [0: Base.A, 1: Base.B, 2: Derived.Zeta, 3: Derived.Alpha, 4: Derived.C]",
                "vtable Base as IA = [0: Base.A]", "vtable Derived as IC = [0: Base.A, 1: Derived.C]", "vtable Derived as IB = [0: Base.B]", "vtable Derived as IA = [0: Base.A]",
                "vtable IC = [0: IA.A, 1: IC.C]", "virtual_call IB.B(this := %", "virtual_call Derived.Alpha(this := this)", "call Derived.Hidden2(this := this)",
                "virtual_call Derived.Zeta(this := d)", "ne REF_TO IC c, %", "convert REF_TO Derived %6 to REF_TO Base", "dynamic_convert REF_TO Base r to REF_TO Derived",
            }, line => Assert.Contains(line, listing));
            // Splitting on the marker gives one more piece than there are occurrences, so one
            // piece after Skip(1) means Derived's IA table is written exactly once, even though IA
            // is reached along two paths.
            Assert.Single(listing.Split("vtable Derived as IA").Skip(1));
        }

        [Fact]
        public void TasksTakeTheirParametersAndProgramsWithoutATaskRunInMain()
        {
            var listing = Listing(@"{task 'io'} TASK T VAR_INPUT cycle : TIME := T#2ms; prio : UINT := 4; ratio : REAL; END_VAR END_TASK
PROGRAM P END_PROGRAM
PROGRAM Q END_PROGRAM
CONFIGURATION C
    TASK Slow(PRIORITY := 5);
    TASK Custom : T := (prio := 7, ratio := 0.5);
    TASK Unused(INTERVAL := T#1s);
    PROGRAM a WITH Slow : P;
    PROGRAM b WITH Custom : Q;
    PROGRAM c : P;
END_CONFIGURATION");
            Assert.All(new[]
            {
                "entry Slow() cyclic\n  L0:\n    %0 = call P()", "entry main() cyclic\n  L0:\n    %0 = call P()",
                "entry Custom() task T(cycle := 2000000, prio := 7, ratio := 0.5) {task 'io'}\n  L0:\n    %0 = call Q()",
            }, line => Assert.Contains(line, listing));
            // A task that no program is bound to produces no entry at all.
            Assert.DoesNotContain("entry Unused", listing);
        }

        [Fact]
        public void ExternalVariablesLinkToTheGlobalsOfTheFirstConfiguration()
        {
            // P declares g, k and s as external. C holds g and s as INT and k as a constant 3,
            // while D declares s as REAL. The expected errors are a mismatch on s, since only C's
            // INT s is linked, and the assignment to the constant k.
            var compilation = SemanticBindingTests.Bind(@"PROGRAM P
VAR_EXTERNAL g : INT; k : INT; END_VAR
VAR_EXTERNAL s : REAL; END_VAR
g := k;
k := 1;
END_PROGRAM
CONFIGURATION C
VAR_GLOBAL g : INT; s : INT; END_VAR
VAR_GLOBAL CONSTANT k : INT := 3; END_VAR
END_CONFIGURATION
CONFIGURATION D
VAR_GLOBAL s : REAL; END_VAR
END_CONFIGURATION");
            Assert.Equal("ST0103@3 ST0107@5", SemanticBindingTests.Errors(compilation));
            var tree = compilation.GetSemanticTree();
            var program = tree.Programs.Single();
            var globals = tree.Configurations.First().Variables.ToList();
            // Same checks reference identity: the external g must link to C's own declaration
            // object, not to a copy.
            Assert.Same(globals[0], program.Variables.Single(v => v.Name == "g").LinkedDeclaration);
            // Globals keep declaration order across sections: g and s from the first VAR_GLOBAL,
            // then k from the CONSTANT one.
            Assert.Equal(new[] { "g", "s", "k" }, globals.Select(v => v.FullyQualifiedName));
            // The first assignment is g := k; its right side is folded to k's initial value of 3
            // because k is a constant.
            var read = program.Instructions.OfType<ISemanticAssignmentInstruction>().First().Expression;
            Assert.True(read.IsConstant);
            Assert.Equal(3m, read.GetValue<decimal>());
        }

        private static string Listing(string source)
        {
            var compilation = SemanticBindingTests.Bind(source);
            // An empty string means the binder reported nothing, so a source with errors fails
            // here and shows its diagnostics rather than a bare exit code.
            Assert.Equal(string.Empty, SemanticBindingTests.Errors(compilation));
            var file = Path.Combine(Path.GetTempPath(), "axst-classes-" + Path.GetRandomFileName() + ".st");
            File.WriteAllText(file, source);
            var console = new StringWriter();
            Assert.True(Program.Run(new[] { file }, console) == 0, console.ToString());
            return console.ToString().Replace("\r\n", "\n");
        }
    }
}
