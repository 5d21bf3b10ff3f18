namespace AX.Text.Diagnostics
{
    /// <summary>
    /// How grave a <see cref="Diagnostic"/> is.
    /// </summary>
    public enum DiagnosticSeverity
    {
        /// <summary>The program cannot be compiled.</summary>
        Error,

        /// <summary>The program compiles, but likely not as meant.</summary>
        Warning,

        /// <summary>A suggestion.</summary>
        Hint,
    }
}
