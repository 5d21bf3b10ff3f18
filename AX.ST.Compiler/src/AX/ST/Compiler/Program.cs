/*
 * Turns the command-line arguments into CompilerSettings, runs STCompiler.Compile once and maps
 * the outcome to an exit code. Run parses the options in one pass and then validates them as a
 * group. It then creates the output folder, reads each source file into memory and sets up the
 * project and libraries before compiling. Diagnostics go through DiagnosticPrinter to the same
 * writer that receives the listing, the usage text and the final error count.
 */
using AX.IoAbstraction.File;
using AX.ST.Semantic.LibHandling;
using AX.Target.Listing;
using AX.Text;
using AX.Text.Analyzer;
using AX.Text.Diagnostics;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Version = SemanticVersioning.Version;

namespace AX.ST.Compiler {
    /// <summary>
    /// The command line start of the compiler: reads the options and the source files, compiles them with
    /// <see cref="STCompiler.Compile"/> into the stand-in listing target, and prints the diagnostics.
    /// </summary>
    public static class Program {
        private const string Usage =
            "usage: AX.ST.Compiler [--output DIR] [--library] [--name NAME] [--version X.Y.Z] [--symbols json] " +
            "[--lib DIR]... [--single-core] [--warn-outputs] [--stats] FILE.st...";

        /// <summary>
        /// Exit code 0 when the compile has no error, 1 when it has, 2 for a wrong command line or a missing file.
        /// </summary>
        public static int Main([NotNull] string[] args) {
            return Run(args, Console.Out);
        }

        /// <summary>
        /// Runs one compile as <see cref="Main"/> does, writing diagnostics and the listing to <paramref name="console"/>.
        /// </summary>
        public static int Run([NotNull] string[] args, [NotNull] TextWriter console) {
            string outputFolder = null, name = null, version = null;
            bool library = false, stats = false;
            var flags = CompilerFlags.None;
            var symbolFormat = SymbolInfoFormat.Binary;
            var libraryFolders = new List<string>();
            var files = new List<string>();

            for (int i = 0; i < args.Length; i++) {
                // Takes the next argument as the option's value by advancing the shared loop
                // index. At the end of args it returns null without advancing, and the checks
                // after the loop reject that null.
                string Value() => i + 1 < args.Length ? args[++i] : null;

                switch (args[i]) {
                    case "--output": outputFolder = Value(); break;
                    case "--library": library = true; break;
                    case "--name": name = Value(); break;
                    case "--version": version = Value(); break;
                    case "--symbols":
                        if (Value() != "json")
                            return PrintUsage(console, "--symbols takes json");
                        symbolFormat = SymbolInfoFormat.Json;
                        break;
                    case "--lib": libraryFolders.Add(Value()); break;
                    case "--single-core": flags |= CompilerFlags.SingleCore; break;
                    case "--warn-outputs": flags |= CompilerFlags.WarnNotAssignedOutputs; break;
                    case "--stats": stats = true; break;
                    default:
                        // Anything left must be an existing file. An unknown option or a missing
                        // path ends the run with exit code 2 before any source is read.
                        if (args[i].StartsWith("--", StringComparison.Ordinal) || !File.Exists(args[i]))
                            return PrintUsage(console, $"unknown option or missing file '{args[i]}'");
                        files.Add(args[i]);
                        break;
                }
            }

            // These checks run after parsing. A trailing --output, --name or --version leaves a
            // null value, --lib at the end adds null, and an empty folder or an unparsable version
            // is refused. files.Count is tested first, so args[^1] is reached only when args is
            // not empty.
            if (files.Count == 0 || outputFolder == "" || libraryFolders.Contains(null) || args[^1] is "--output" or "--name" or "--version" ||
                (version != null && !Version.TryParse(version, out _)))
                return PrintUsage(console, "wrong arguments");

            // FolderOutput expects an existing folder, so the folder is created, with any missing
            // parents, before the settings are built.
            if (outputFolder != null)
                Directory.CreateDirectory(outputFolder);

            // Each file is read whole, and its path is kept as the source's file name.
            var sources = files.Select(f => (IInput)new FileInput(new SourceText(File.ReadAllText(f), f))).ToList();
            // Without --output no FolderOutput is passed. Name and version fall back to
            // Project.DefaultExecutable, and --library switches the project to a library build.
            var settings = new CompilerSettings(sources, new ListingBuilder(outputFolder, console), Array.Empty<IAnalyzer>(), flags,
                output: outputFolder == null ? null : new FolderOutput(outputFolder)) {
                SymbolInfoFormat = symbolFormat,
                Project = new Project(name ?? Project.DefaultExecutable.Name,
                    version == null ? Project.DefaultExecutable.Version : Version.Parse(version),
                    library ? OutputType.Library : OutputType.Executable),
            };
            if (libraryFolders.Count > 0)
                settings.Libraries = new DefaultLibraryProvider(libraryFolders.Select(f => new FolderLibrary(f)));

            CompileContextOutput result;
            // The logger factory and its console provider live only for this one compile call.
            using (var loggerFactory = LoggerFactory.Create(builder => builder.AddConsole())) {
                result = STCompiler.Compile(loggerFactory.CreateLogger("AX.ST.Compiler"), new DiagnosticPrinter(console), settings);
            }

            if (stats)
                console.Write(result.Stats.ToJson());
            // Any error count above zero gives exit code 1; otherwise the code is 0.
            console.WriteLine($"{result.NumErrors} error(s)");
            return result.NumErrors == 0 ? 0 : 1;
        }

        /// <summary>
        /// Writes the problem, then the usage line, and returns 2, the exit code for a wrong
        /// command line.
        /// </summary>
        private static int PrintUsage(TextWriter console, string problem) {
            console.WriteLine(problem);
            console.WriteLine(Usage);
            return 2;
        }

        /// <summary>
        /// Prints each diagnostic as <c>file(line,column): severity code: message</c>.
        /// </summary>
        private sealed class DiagnosticPrinter : IDiagLogger {
            private readonly TextWriter console;

            public DiagnosticPrinter(TextWriter console) {
                this.console = console;
            }

            public void Log(Diagnostic diagnostic) {
                // Locking the shared writer keeps lines from concurrent Log calls from
                // interleaving.
                lock (console) {
                    console.WriteLine(diagnostic.ToString());
                }
            }
        }
    }
}
