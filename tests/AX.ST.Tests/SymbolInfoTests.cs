/*
 * Runs the compiler's command line on temporary source folders and reads back the symbol file it
 * writes. That file is binary protobuf by default, or JSON when asked, and the first test checks
 * its kinds, type names, line numbers and which declarations are listed. The second test compiles
 * a library first and then a program against it, and checks that only the program's own
 * declarations appear.
 */
using System.IO;
using System.Linq;
using AX.Languages.Iec.Symbols.V1;
using AX.ST.Compiler;
using Google.Protobuf;
using Xunit;

namespace AX.ST.Tests
{
    public class SymbolInfoTests
    {
        [Theory]
        [InlineData("symbols.dat")]
        [InlineData("symbols.json")]
        public void TheStartWritesAnEntryPerDeclaration(string file)
        {
            // A random folder name keeps separate runs from sharing files.
            string folder = Path.Combine(Path.GetTempPath(), "axst-symbols-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            string source = Path.Combine(folder, "plant.st");
            File.WriteAllText(source, @"NAMESPACE Plant
TYPE Point : STRUCT x : INT; y : INT; END_STRUCT; END_TYPE
FUNCTION_BLOCK Motor
VAR_INPUT speed : INT; END_VAR
VAR_OUTPUT running : BOOL; END_VAR
running := speed > 0;
END_FUNCTION_BLOCK
END_NAMESPACE
PROGRAM Main
VAR m : Plant.Motor; END_VAR
m(speed := 5);
END_PROGRAM
");
            string output = Path.Combine(folder, "out");
            // --symbols json switches the output to symbols.json; without it the test expects
            // symbols.dat.
            var args = file == "symbols.json" ? new[] { "--output", output, "--symbols", "json", source } : new[] { "--output", output, source };

            // Exit code 0 is required before the output is read.
            Assert.Equal(0, Program.Run(args, new StringWriter()));

            byte[] bytes = File.ReadAllBytes(Path.Combine(output, file));
            var symbols = file == "symbols.json"
                ? JsonParser.Default.Parse<SymbolInfo>(System.Text.Encoding.UTF8.GetString(bytes))
                : SymbolInfo.Parser.ParseFrom(bytes);
            // ToDictionary throws on a repeated key, so each fully qualified name must appear
            // once.
            var entries = symbols.Symbols.ToDictionary(s => s.FullyQualifiedName, s => s);
            Assert.Equal(SymbolKind.Namespace, entries["Plant"].Kind);
            Assert.Equal(SymbolKind.Type, entries["Plant.Point"].Kind);
            Assert.Equal("INT", entries["Plant.Point.y"].TypeName);
            Assert.Equal(SymbolKind.FunctionBlock, entries["Plant.Motor"].Kind);
            Assert.Equal(4, entries["Plant.Motor.speed"].Location.Line);
            // The implicit this of the function block is not listed.
            Assert.DoesNotContain("Plant.Motor.this", entries.Keys);
            // A variable's type name is written fully qualified.
            Assert.Equal("Plant.Motor", entries["Main.m"].TypeName);
            // The integrityhashes file must name the symbol file.
            Assert.Contains(file, File.ReadAllText(Path.Combine(output, "integrityhashes")));
        }

        [Fact]
        public void DeclarationsOfTheSourcesInANamespaceALibraryDeclaresFirstAreListed()
        {
            string folder = Path.Combine(Path.GetTempPath(), "axst-symbols-" + Path.GetRandomFileName()), libdir = Path.Combine(folder, "lib");
            Directory.CreateDirectory(libdir);
            File.WriteAllText(Path.Combine(libdir, "lib.st"), "NAMESPACE Tools FUNCTION Twice : INT VAR_INPUT x : INT; END_VAR Twice := x * 2; END_FUNCTION END_NAMESPACE");
            File.WriteAllText(Path.Combine(folder, "main.st"), "NAMESPACE Tools FUNCTION Thrice : INT VAR_INPUT x : INT; END_VAR Thrice := Twice(x) + x; END_FUNCTION END_NAMESPACE");
            // The library is built into libdir first so that the second run can load it through
            // --lib.
            Assert.Equal(0, Program.Run(new[] { "--library", "--output", libdir, Path.Combine(libdir, "lib.st") }, new StringWriter()));

            Assert.Equal(0, Program.Run(new[] { "--lib", libdir, "--output", Path.Combine(folder, "out"), Path.Combine(folder, "main.st") }, new StringWriter()));

            // Thrice from main.st is listed with its input, while Twice, declared by the library
            // in the same Tools namespace, is not.
            var names = SymbolInfo.Parser.ParseFrom(File.ReadAllBytes(Path.Combine(folder, "out", "symbols.dat"))).Symbols.Select(s => s.FullyQualifiedName);
            Assert.Contains("Tools.Thrice.x", names);
            Assert.DoesNotContain("Tools.Twice", names);
        }
    }
}
