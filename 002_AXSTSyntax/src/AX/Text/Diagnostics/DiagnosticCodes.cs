namespace AX.Text.Diagnostics
{
    /// <summary>
    /// The codes of the diagnostics.
    /// </summary>
    public static class DiagnosticCodes
    {
        /// <summary>The parser could not match the text.</summary>
        public const string ParseError = "ST0001";

        /// <summary>A statement or declaration lacks its terminator.</summary>
        public const string UnterminatedString = "ST0002";

        /// <summary>An array dimension has a form that is not supported there.</summary>
        public const string UnsupportedDimensionFormat = "ST0003";

        /// <summary>Something is written that has no effect.</summary>
        public const string Redundant = "ST0004";

        /// <summary>A keyword is not allowed where it stands.</summary>
        public const string InvalidKeyword = "ST0005";

        /// <summary>A referenced library cannot be used.</summary>
        public const string LibraryError = "ST0006";
    }
}
