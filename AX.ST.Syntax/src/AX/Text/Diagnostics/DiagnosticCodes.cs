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

        /// <summary>A name is not declared where it is used.</summary>
        public const string UndeclaredIdentifier = "ST0101";

        /// <summary>A type name is not declared.</summary>
        public const string UnknownType = "ST0102";

        /// <summary>A value does not convert to the type it is given to, or an operator does not apply to its operands.</summary>
        public const string TypeMismatch = "ST0103";

        /// <summary>A call names a parameter the callee does not have, or gives too many arguments.</summary>
        public const string UnknownParameter = "ST0104";

        /// <summary>Something that is not a function or a function block instance is called.</summary>
        public const string NotCallable = "ST0105";

        /// <summary>An output of a POU is never assigned in it.</summary>
        public const string OutputNotAssigned = "ST0106";

        /// <summary>A statement, declaration or expression breaks a rule of the language.</summary>
        public const string InvalidOperation = "ST0107";

        /// <summary>A construct is parsed but not bound yet.</summary>
        public const string NotSupported = "ST0108";
    }
}
