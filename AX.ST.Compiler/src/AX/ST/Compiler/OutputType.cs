namespace AX.ST.Compiler
{
    /// <summary>
    /// What a project builds.
    /// </summary>
    public enum OutputType
    {
        /// <summary>An application: writes <c>app.json</c>.</summary>
        Executable,

        /// <summary>A library: writes <c>library.json</c>.</summary>
        Library,
    }
}
