using System;
using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The elementary and date/time types of IEC 61131-3, found by their names and short forms.
    /// </summary>
    internal static class ElementaryTypes
    {
        /// <summary>Gets the unnamed namespace the elementary types are declared in.</summary>
        public static NamespaceDeclaration Namespace { get; } = new(string.Empty, null, InternalLocation.Instance);

        public static readonly ScalarTypeDeclaration Bool = new("BOOL", 1, GenericDataType.Bit);
        public static readonly ScalarTypeDeclaration Byte = new("BYTE", 8, GenericDataType.Bit);
        public static readonly ScalarTypeDeclaration Word = new("WORD", 16, GenericDataType.Bit);
        public static readonly ScalarTypeDeclaration DWord = new("DWORD", 32, GenericDataType.Bit);
        public static readonly ScalarTypeDeclaration LWord = new("LWORD", 64, GenericDataType.Bit);
        public static readonly ScalarTypeDeclaration SInt = new("SINT", 8, GenericDataType.Signed);
        public static readonly ScalarTypeDeclaration Int = new("INT", 16, GenericDataType.Signed);
        public static readonly ScalarTypeDeclaration DInt = new("DINT", 32, GenericDataType.Signed);
        public static readonly ScalarTypeDeclaration LInt = new("LINT", 64, GenericDataType.Signed);
        public static readonly ScalarTypeDeclaration USInt = new("USINT", 8, GenericDataType.Unsigned);
        public static readonly ScalarTypeDeclaration UInt = new("UINT", 16, GenericDataType.Unsigned);
        public static readonly ScalarTypeDeclaration UDInt = new("UDINT", 32, GenericDataType.Unsigned);
        public static readonly ScalarTypeDeclaration ULInt = new("ULINT", 64, GenericDataType.Unsigned);
        public static readonly ScalarTypeDeclaration Real = new("REAL", 32, GenericDataType.Real);
        public static readonly ScalarTypeDeclaration LReal = new("LREAL", 64, GenericDataType.Real);
        public static readonly ScalarTypeDeclaration Char = new("CHAR", 8, GenericDataType.Char);
        public static readonly ScalarTypeDeclaration WChar = new("WCHAR", 16, GenericDataType.Char);
        public static readonly ScalarTypeDeclaration Time = new("TIME", 64, GenericDataType.Duration);
        public static readonly ScalarTypeDeclaration LTime = new("LTIME", 64, GenericDataType.Duration);
        public static readonly ScalarTypeDeclaration Date = new("DATE", 64, GenericDataType.Date);
        public static readonly ScalarTypeDeclaration LDate = new("LDATE", 64, GenericDataType.Date);
        public static readonly ScalarTypeDeclaration TOD = new("TIME_OF_DAY", 64, GenericDataType.Date);
        public static readonly ScalarTypeDeclaration LTOD = new("LTIME_OF_DAY", 64, GenericDataType.Date);
        public static readonly ScalarTypeDeclaration DT = new("DATE_AND_TIME", 64, GenericDataType.DateAndTime);
        public static readonly ScalarTypeDeclaration LDT = new("LDATE_AND_TIME", 64, GenericDataType.DateAndTime);

        private static readonly Dictionary<string, ScalarTypeDeclaration> ByName = new(StringComparer.OrdinalIgnoreCase)
        {
            ["TOD"] = TOD, ["LTOD"] = LTOD, ["DT"] = DT, ["LDT"] = LDT,
            ["T"] = Time, ["LT"] = LTime, ["D"] = Date, ["LD"] = LDate,
        };

        static ElementaryTypes()
        {
            foreach (var type in new[]
                     {
                         Bool, Byte, Word, DWord, LWord, SInt, Int, DInt, LInt, USInt, UInt, UDInt, ULInt, Real, LReal,
                         Char, WChar, Time, LTime, Date, LDate, TOD, LTOD, DT, LDT,
                     })
            {
                ByName[type.Name] = type;
            }
        }

        /// <summary>Finds an elementary type by its name or short form.</summary>
        [CanBeNull]
        public static ScalarTypeDeclaration Find([NotNull] string name) => ByName.TryGetValue(name, out var t) ? t : null;
    }
}
