namespace ProcessTools
{
    using System.Diagnostics;
    using JetBrains.Annotations;

    /// <summary>
    /// Runs external programs.
    /// </summary>
    internal static class ProcessTools
    {
        /// <summary>
        /// Runs a program with arguments and waits for it to end.
        /// </summary>
        /// <param name="exePath">The path of the program.</param>
        /// <param name="workingDirectory">The folder to run it in, or <c>null</c> for the current one.</param>
        /// <param name="arguments">The command line arguments.</param>
        /// <returns>The exit code of the program.</returns>
        public static int RunExe([NotNull] string exePath, [CanBeNull] string workingDirectory, [CanBeNull] string arguments)
        {
            var startInfo = new ProcessStartInfo(exePath, arguments ?? string.Empty) { UseShellExecute = false };
            if (workingDirectory != null)
                startInfo.WorkingDirectory = workingDirectory;

            using (var process = Process.Start(startInfo))
            {
                process.WaitForExit();
                return process.ExitCode;
            }
        }
    }
}
