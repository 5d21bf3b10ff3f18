namespace AX.Text
{
    /// <summary>
    /// Where a <see cref="Location"/> lies.
    /// </summary>
    public enum LocationKind
    {
        /// <summary>No location.</summary>
        None,

        /// <summary>A span of a source text.</summary>
        SourceFile,

        /// <summary>A declaration of a referenced library.</summary>
        Library,

        /// <summary>A declaration that the compiler itself makes.</summary>
        Internal,
    }
}
