namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// The generic category of a type.
    /// </summary>
    public enum GenericDataType
    {
        /// <summary>No elementary category: structured, array, reference, interface and other types.</summary>
        None,

        /// <summary>ANY_SIGNED: SINT, INT, DINT, LINT.</summary>
        Signed,

        /// <summary>ANY_UNSIGNED: USINT, UINT, UDINT, ULINT.</summary>
        Unsigned,

        /// <summary>ANY_INT: the signed and unsigned integers.</summary>
        Integer,

        /// <summary>ANY_BIT: BOOL, BYTE, WORD, DWORD, LWORD.</summary>
        Bit,

        /// <summary>ANY_REAL: REAL, LREAL.</summary>
        Real,

        /// <summary>ANY_CHAR: CHAR, WCHAR.</summary>
        Char,

        /// <summary>ANY_STRING: STRING, WSTRING.</summary>
        String,

        /// <summary>ANY_DURATION: TIME, LTIME.</summary>
        Duration,

        /// <summary>ANY_DATE without time of day: DATE, LDATE, TIME_OF_DAY, LTIME_OF_DAY.</summary>
        Date,

        /// <summary>DATE_AND_TIME, LDATE_AND_TIME.</summary>
        DateAndTime,
    }
}
