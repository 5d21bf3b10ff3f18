using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// The elementary types. Each is one object, so expression types compare with these.
    /// </summary>
    [PublicAPI]
    public static class PredefinedTypeDeclarations
    {
        /// <summary>BOOL.</summary>
        [NotNull] public static IScalarTypeDeclaration Bool { get; } = new ElementaryTypeDeclaration("BOOL", 1, GenericDataType.Bit);

        /// <summary>BYTE.</summary>
        [NotNull] public static IScalarTypeDeclaration Byte { get; } = new ElementaryTypeDeclaration("BYTE", 8, GenericDataType.Bit);

        /// <summary>WORD.</summary>
        [NotNull] public static IScalarTypeDeclaration Word { get; } = new ElementaryTypeDeclaration("WORD", 16, GenericDataType.Bit);

        /// <summary>DWORD.</summary>
        [NotNull] public static IScalarTypeDeclaration DWord { get; } = new ElementaryTypeDeclaration("DWORD", 32, GenericDataType.Bit);

        /// <summary>LWORD.</summary>
        [NotNull] public static IScalarTypeDeclaration LWord { get; } = new ElementaryTypeDeclaration("LWORD", 64, GenericDataType.Bit);

        /// <summary>SINT.</summary>
        [NotNull] public static IScalarTypeDeclaration SInt { get; } = new ElementaryTypeDeclaration("SINT", 8, GenericDataType.Signed);

        /// <summary>INT.</summary>
        [NotNull] public static IScalarTypeDeclaration Int { get; } = new ElementaryTypeDeclaration("INT", 16, GenericDataType.Signed);

        /// <summary>DINT.</summary>
        [NotNull] public static IScalarTypeDeclaration DInt { get; } = new ElementaryTypeDeclaration("DINT", 32, GenericDataType.Signed);

        /// <summary>LINT.</summary>
        [NotNull] public static IScalarTypeDeclaration LInt { get; } = new ElementaryTypeDeclaration("LINT", 64, GenericDataType.Signed);

        /// <summary>USINT.</summary>
        [NotNull] public static IScalarTypeDeclaration USInt { get; } = new ElementaryTypeDeclaration("USINT", 8, GenericDataType.Unsigned);

        /// <summary>UINT.</summary>
        [NotNull] public static IScalarTypeDeclaration UInt { get; } = new ElementaryTypeDeclaration("UINT", 16, GenericDataType.Unsigned);

        /// <summary>UDINT.</summary>
        [NotNull] public static IScalarTypeDeclaration UDInt { get; } = new ElementaryTypeDeclaration("UDINT", 32, GenericDataType.Unsigned);

        /// <summary>ULINT.</summary>
        [NotNull] public static IScalarTypeDeclaration ULInt { get; } = new ElementaryTypeDeclaration("ULINT", 64, GenericDataType.Unsigned);

        /// <summary>REAL.</summary>
        [NotNull] public static IScalarTypeDeclaration Real { get; } = new ElementaryTypeDeclaration("REAL", 32, GenericDataType.Real);

        /// <summary>LREAL.</summary>
        [NotNull] public static IScalarTypeDeclaration LReal { get; } = new ElementaryTypeDeclaration("LREAL", 64, GenericDataType.Real);

        /// <summary>CHAR.</summary>
        [NotNull] public static IScalarTypeDeclaration Char { get; } = new ElementaryTypeDeclaration("CHAR", 8, GenericDataType.Char);

        /// <summary>WCHAR.</summary>
        [NotNull] public static IScalarTypeDeclaration WChar { get; } = new ElementaryTypeDeclaration("WCHAR", 16, GenericDataType.Char);

        /// <summary>TIME, in nanoseconds.</summary>
        [NotNull] public static IScalarTypeDeclaration Time { get; } = new ElementaryTypeDeclaration("TIME", 64, GenericDataType.Duration);

        /// <summary>LTIME.</summary>
        [NotNull] public static IScalarTypeDeclaration LTime { get; } = new ElementaryTypeDeclaration("LTIME", 64, GenericDataType.Duration);

        /// <summary>DATE, in nanoseconds since 1970-01-01.</summary>
        [NotNull] public static IScalarTypeDeclaration Date { get; } = new ElementaryTypeDeclaration("DATE", 64, GenericDataType.Date);

        /// <summary>LDATE.</summary>
        [NotNull] public static IScalarTypeDeclaration LDate { get; } = new ElementaryTypeDeclaration("LDATE", 64, GenericDataType.Date);

        /// <summary>TIME_OF_DAY, in nanoseconds since midnight.</summary>
        [NotNull] public static IScalarTypeDeclaration TOD { get; } = new ElementaryTypeDeclaration("TIME_OF_DAY", 64, GenericDataType.Date);

        /// <summary>LTIME_OF_DAY.</summary>
        [NotNull] public static IScalarTypeDeclaration LTOD { get; } = new ElementaryTypeDeclaration("LTIME_OF_DAY", 64, GenericDataType.Date);

        /// <summary>DATE_AND_TIME, in nanoseconds since 1970-01-01.</summary>
        [NotNull] public static IScalarTypeDeclaration DT { get; } = new ElementaryTypeDeclaration("DATE_AND_TIME", 64, GenericDataType.DateAndTime);

        /// <summary>LDATE_AND_TIME.</summary>
        [NotNull] public static IScalarTypeDeclaration LDT { get; } = new ElementaryTypeDeclaration("LDATE_AND_TIME", 64, GenericDataType.DateAndTime);
    }
}
