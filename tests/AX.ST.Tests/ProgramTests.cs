/*
 * Runs the command-line entry on real files in the temp folder and checks exit codes, the listing
 * file and the integrity hash map. Run returns the exit code with everything written to the
 * console, and LibraryTests uses it too. Write creates the folder if needed and always writes
 * main.st, so a second call overwrites the first.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using AX.Integrity;
using AX.ST.Compiler;
using Xunit;

namespace AX.ST.Tests
{
    public class ProgramTests
    {
        private const string Source = @"
FUNCTION Add2 : INT
VAR_INPUT a : INT; b : INT; END_VAR
Add2 := a + b;
END_FUNCTION
FUNCTION_BLOCK Counter
VAR_INPUT inc : INT; END_VAR
VAR_OUTPUT count : INT; END_VAR
count := count + inc;
END_FUNCTION_BLOCK
PROGRAM Main
VAR i : INT; sum : INT; c : Counter; END_VAR
FOR i := 1 TO 10 DO
  sum := Add2(a := sum, b := i);
END_FOR;
c(inc := 2);
sum := c.count;
END_PROGRAM
";

        /// <summary>
        /// Program.Run writes diagnostics and listing text to the given writer instead of the
        /// process console.
        /// </summary>
        internal static (int ExitCode, string Console) Run(params string[] args)
        {
            var console = new StringWriter();
            return (Program.Run(args, console), console.ToString());
        }

        private static string Write(string folder, string text)
        {
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, "main.st");
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void CompilesAFileIntoAListingAndPackageFiles()
        {
            string folder = Path.Combine(Path.GetTempPath(), "axst-start-" + Path.GetRandomFileName());
            string output = Path.Combine(folder, "out");

            // The package name "plant" sets the listing file name, here out/plant.lst.
            var (exitCode, console) = Run("--output", output, "--name", "plant", "--version", "1.2.3", Write(folder, Source));

            Assert.True(exitCode == 0, console);
            string listing = File.ReadAllText(Path.Combine(output, "plant.lst"));
            Assert.Contains("function Add2", listing);
            Assert.Contains("function Counter", listing);
            Assert.Contains("call Add2", listing);
            // The integrity file maps each output file name to the hex checksum of its bytes.
            var hashes = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(output, "integrityhashes")));
            Assert.Equal(IntegrityCheck.CalculateChecksumAsHexByteString(File.ReadAllBytes(Path.Combine(output, "app.json"))), hashes["app.json"]);

            // The second run reuses the same output folder, yet its map lists exactly library.json
            // and symbols.json in that order. It covers only that run's outputs and not the
            // app.json left over from the first run.
            Assert.Equal(0, Run("--library", "--symbols", "json", "--output", output, Write(folder, Source)).ExitCode);
            hashes = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(output, "integrityhashes")));
            Assert.Equal(new[] { "library.json", "symbols.json" }, hashes.Keys);
            foreach (var (name, hash) in hashes)
                Assert.Equal(IntegrityCheck.CalculateChecksumAsHexByteString(File.ReadAllBytes(Path.Combine(output, name))), hash);
        }

        [Fact]
        public void ReportsSyntaxErrorsWithFileAndLineAndUsageErrors()
        {
            string folder = Path.Combine(Path.GetTempPath(), "axst-start-" + Path.GetRandomFileName());
            // The third line, "x := 1 +;", is missing its right operand.
            string file = Write(folder, "PROGRAM P\nVAR x : INT; END_VAR\nx := 1 +;\nEND_PROGRAM\n");

            var (exitCode, console) = Run(file);

            Assert.Equal(1, exitCode);
            Assert.Contains(file + "(3,", console);
            // No module listing is written once there are errors.
            Assert.DoesNotContain("module ", console);
            // Exit code 2 marks usage errors: an unknown option, an option given last without its
            // value, or a missing input file. Compile errors give 1.
            Assert.Equal(2, Run("--no-such-option", file).ExitCode);
            foreach (string option in new[] { "--output", "--name", "--version" })
                Assert.Equal(2, Run(file, option).ExitCode);
            Assert.Equal(2, Run(Path.Combine(folder, "missing.st")).ExitCode);
        }
    }
}
