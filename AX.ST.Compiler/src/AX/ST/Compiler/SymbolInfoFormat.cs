namespace AX.ST.Compiler
{
    /// <summary>
    /// How symbol information is written.
    /// </summary>
    public enum SymbolInfoFormat
    {
        /// <summary>Protocol buffers, to <c>symbols.dat</c>.</summary>
        Binary,

        /// <summary>JSON, to <c>symbols.json</c>.</summary>
        Json,
    }
}
