/*
 * Checks how compiled libraries are built, referenced and rejected. The first case drives the
 * command line through ProgramTests.Run. It builds a library folder, compiles a program against it
 * with --lib, and packages that program as a library to read the reference it records. It then
 * alters and removes library.json to see loading fail. The other cases skip the file system:
 * MemoryLibrary serves the library source and metadata from memory to STCompiler.Compile or
 * Compilation.Create, and LogList collects the logger messages as strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AX.IoAbstraction.File;
using AX.Library;
using AX.Library.Meta;
using AX.ST.Compiler;
using AX.ST.Semantic;
using AX.ST.Semantic.LibHandling;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Syntax.Parser;
using AX.Target.Listing;
using AX.Text;
using AX.Text.Analyzer;
using AX.Text.Diagnostics;
using Microsoft.Extensions.Logging;
using Xunit;
using static AX.ST.Tests.ProgramTests;
using static AX.ST.Tests.SemanticBindingTests;
using Version = SemanticVersioning.Version;

namespace AX.ST.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Unused is never referenced by Main, which lets the listing show that only used library
        /// declarations become externals.
        /// </summary>
        private const string Library = @"FUNCTION Twice : INT VAR_INPUT x : INT; END_VAR Twice := x * 2; END_FUNCTION
FUNCTION_BLOCK Counter VAR_INPUT step : INT; END_VAR VAR_OUTPUT count : INT; END_VAR count := count + step; END_FUNCTION_BLOCK
FUNCTION_BLOCK Unused VAR_INPUT u : INT; END_VAR u := u + 1; END_FUNCTION_BLOCK";

        private const string Main = "PROGRAM Main VAR c : Counter; r : INT; END_VAR c(step := Twice(x := 3)); r := c.count; END_PROGRAM";

        [Fact]
        public void ProgramCallsTheFunctionsOfALibraryFolderAsExternal()
        {
            string folder = Path.Combine(Path.GetTempPath(), "axst-lib-" + Path.GetRandomFileName()), libdir = Path.Combine(folder, "libdir");
            Directory.CreateDirectory(libdir);
            File.WriteAllText(Path.Combine(libdir, "mylib.st"), Library);
            File.WriteAllText(Path.Combine(folder, "main.st"), Main);
            // Building with --output set to the library's own folder puts library.json next to
            // mylib.st, which is what --lib later reads.
            Assert.Equal(0, Run("--library", "--name", "mylib", "--version", "1.2.0", "--output", libdir, Path.Combine(libdir, "mylib.st")).ExitCode);

            var (exitCode, console) = Run("--lib", libdir, Path.Combine(folder, "main.st"));

            Assert.True(exitCode == 0, console);
            // Parameters are listed with their types and defaults, and a function block becomes an
            // extern function that takes its instance as a "this" reference.
            Assert.Contains("extern function Twice(In Value x : Int16 = 0)", console);
            Assert.Contains("extern function Counter(this In Reference this : Counter)", console);
            Assert.Contains("call Twice(x := Int16 3)", console);
            Assert.Contains("call Counter(this := c)", console);
            Assert.DoesNotContain("Unused(", console);
            Assert.Equal(0, Run("--library", "--lib", libdir, "--output", folder, Path.Combine(folder, "main.st")).ExitCode);
            Assert.Equal(new LibraryId("mylib", new Version(1, 2, 0)), MetaReader.Read(File.OpenRead(Path.Combine(folder, "library.json"))).References.Single());

            string json = Path.Combine(libdir, "library.json");
            // This raises the major digit of the recorded frontend version from 2 to 3, which must
            // make the compile fail with exit code 1. The Replace only works while the file
            // contains that exact text.
            File.WriteAllText(json, File.ReadAllText(json).Replace("\"frontendVersion\": \"2.", "\"frontendVersion\": \"3."));
            Assert.Equal(1, Run("--lib", libdir, Path.Combine(folder, "main.st")).ExitCode);
            // Without library.json the folder is not a library, and the next run reports ST0006
            // with the folder path.
            File.Delete(json);
            (exitCode, console) = Run("--lib", libdir, Path.Combine(folder, "main.st"));
            Assert.Equal(1, exitCode);
            Assert.Contains("error ST0006: Library folder '" + libdir + "' holds no library.json.", console);
        }

        /// <summary>
        /// Only a newer major version is rejected: 3.0.0 fails with or without SingleCore, while
        /// 2.9.0 passes even though it is above the 2.4.4 named in the message.
        /// </summary>
        [Theory]
        [InlineData("3.0.0", CompilerFlags.None, 1)]
        [InlineData("3.0.0", CompilerFlags.SingleCore, 1)]
        [InlineData("2.9.0", CompilerFlags.None, 0)]
        [InlineData("1.0.0", CompilerFlags.None, 0)]
        public void LibrariesOfANewerFrontendMajorVersionAreRejected(string frontendVersion, CompilerFlags flags, int errors)
        {
            var log = new LogList();
            // The compiler is built by hand: one in-memory input, the listing back-end writing to
            // a discarded StringWriter, no analyzers, the given flags, and one MemoryLibrary as
            // the only library.
            var settings = new CompilerSettings(new IInput[] { new FileInput(new SourceText(Main, "main.st")) }, new ListingBuilder(null, new StringWriter()),
                new IAnalyzer[0], flags) { Libraries = new DefaultLibraryProvider(new[] { new MemoryLibrary(frontendVersion) }) };

            var result = STCompiler.Compile(log, new DiagnosticList(new List<Diagnostic>()), settings);

            Assert.Equal(errors, result.NumErrors);
            // Requiring the same count as the errors means each rejection gives exactly one logged
            // line with this exact ordinal prefix.
            Assert.Equal(errors, log.Count(m => m.StartsWith("Referenced library 'mylib@1.2.0' is not compatible with this version of the compiler. "
                                                             + $"(Lib Frontend Version: {frontendVersion} > 2.4.4", StringComparison.Ordinal)));
        }

        [Fact]
        public void LibraryDeclarationsAreBoundAtTheirLibraryLocation()
        {
            var tree = STParser.ParseTextAsync(new SourceText(Main, "main.st")).Result;
            var compilation = Compilation.Create(new[] { tree }, new Compilation.Settings(new DefaultLibraryProvider(new[] { new MemoryLibrary("2.4.4") }), 0, 0)).Result;

            Assert.Empty(compilation.GetDiagnostics());
            var semanticTree = compilation.GetSemanticTree();
            var declarations = semanticTree.GlobalScope.GetDeclarations(LookupStrategy.LocalOnly).Where(d => d.Location is LibraryLocation).ToList();
            // All three library declarations are bound, in source order, including Unused, even
            // though only used ones become externals in the listing.
            Assert.Equal("Twice Counter Unused", string.Join(" ", declarations.Select(d => d.Name)));
            Assert.All(declarations, d => Assert.Equal("mylib@1.2.0", d.Location.ToString()));
            Assert.Equal(DeclarationKind.LibraryFunction, declarations[0].Kind);
            // Library POUs keep their library kind and location. The function is not in Functions,
            // and the function block, listed in FunctionBlocks, has no bound instructions.
            Assert.Empty(semanticTree.Functions);
            Assert.Equal(new[] { declarations[1] }, semanticTree.FunctionBlocks);
            Assert.Null(((IPouDeclaration)declarations[1]).Instructions);
        }

        /// <summary>
        /// It is its own reader. Its metadata names mylib 1.2.0 with no references, and its only
        /// source is the Library text under the name mylib.st.
        /// </summary>
        private sealed class MemoryLibrary : ILibrary, ILibraryReader
        {
            private readonly LibraryMeta meta;

            public MemoryLibrary(string frontendVersion) => meta = new LibraryMeta(LibraryMeta.Current, new Version(frontendVersion),
                new LibraryId("mylib", new Version(1, 2, 0)), new LibraryId[0], LibraryMeta.CurrentFrontendVersion);

            public ILibraryReader GetReader() => this;

            public LibraryMeta GetMetaInfo() => meta;

            public IReadOnlyList<SourceText> GetSources() => new[] { new SourceText(Library, "mylib.st") };
        }

        /// <summary>
        /// Every level is enabled and each message is stored as its formatted text; BeginScope
        /// returns null, so no scope is tracked.
        /// </summary>
        private sealed class LogList : List<string>, ILogger
        {
            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter) =>
                Add(formatter(state, exception));

            public bool IsEnabled(LogLevel logLevel) => true;

            public IDisposable BeginScope<TState>(TState state) => null;
        }
    }
}
