using System;
using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The elementary and date/time types of IEC 61131-3 (the <see cref="PredefinedTypeDeclarations"/>), found by their
    /// names and short forms.
    /// </summary>
    internal static class ElementaryTypes
    {
        /// <summary>Gets the unnamed namespace the elementary types are declared in.</summary>
        public static NamespaceDeclaration Namespace { get; } = new(string.Empty, null, InternalLocation.Instance);

        public static readonly IScalarTypeDeclaration Bool = PredefinedTypeDeclarations.Bool;
        public static readonly IScalarTypeDeclaration Byte = PredefinedTypeDeclarations.Byte;
        public static readonly IScalarTypeDeclaration Word = PredefinedTypeDeclarations.Word;
        public static readonly IScalarTypeDeclaration DWord = PredefinedTypeDeclarations.DWord;
        public static readonly IScalarTypeDeclaration LWord = PredefinedTypeDeclarations.LWord;
        public static readonly IScalarTypeDeclaration SInt = PredefinedTypeDeclarations.SInt;
        public static readonly IScalarTypeDeclaration Int = PredefinedTypeDeclarations.Int;
        public static readonly IScalarTypeDeclaration DInt = PredefinedTypeDeclarations.DInt;
        public static readonly IScalarTypeDeclaration LInt = PredefinedTypeDeclarations.LInt;
        public static readonly IScalarTypeDeclaration USInt = PredefinedTypeDeclarations.USInt;
        public static readonly IScalarTypeDeclaration UInt = PredefinedTypeDeclarations.UInt;
        public static readonly IScalarTypeDeclaration UDInt = PredefinedTypeDeclarations.UDInt;
        public static readonly IScalarTypeDeclaration ULInt = PredefinedTypeDeclarations.ULInt;
        public static readonly IScalarTypeDeclaration Real = PredefinedTypeDeclarations.Real;
        public static readonly IScalarTypeDeclaration LReal = PredefinedTypeDeclarations.LReal;
        public static readonly IScalarTypeDeclaration Char = PredefinedTypeDeclarations.Char;
        public static readonly IScalarTypeDeclaration WChar = PredefinedTypeDeclarations.WChar;
        public static readonly IScalarTypeDeclaration Time = PredefinedTypeDeclarations.Time;
        public static readonly IScalarTypeDeclaration LTime = PredefinedTypeDeclarations.LTime;
        public static readonly IScalarTypeDeclaration Date = PredefinedTypeDeclarations.Date;
        public static readonly IScalarTypeDeclaration LDate = PredefinedTypeDeclarations.LDate;
        public static readonly IScalarTypeDeclaration TOD = PredefinedTypeDeclarations.TOD;
        public static readonly IScalarTypeDeclaration LTOD = PredefinedTypeDeclarations.LTOD;
        public static readonly IScalarTypeDeclaration DT = PredefinedTypeDeclarations.DT;
        public static readonly IScalarTypeDeclaration LDT = PredefinedTypeDeclarations.LDT;

        private static readonly Dictionary<string, IScalarTypeDeclaration> ByName = new(StringComparer.OrdinalIgnoreCase)
        {
            ["TOD"] = TOD, ["LTOD"] = LTOD, ["DT"] = DT, ["LDT"] = LDT,
            ["T"] = Time, ["LT"] = LTime, ["D"] = Date, ["LD"] = LDate,
        };

        static ElementaryTypes()
        {
            foreach (var type in All)
            {
                ByName[type.Name] = type;
            }
        }

        /// <summary>Gets every elementary type, each integer and real type before the wider ones.</summary>
        public static IReadOnlyList<IScalarTypeDeclaration> All { get; } = new[]
        {
            Bool, Byte, Word, DWord, LWord, SInt, Int, DInt, LInt, USInt, UInt, UDInt, ULInt, Real, LReal,
            Char, WChar, Time, LTime, Date, LDate, TOD, LTOD, DT, LDT,
        };

        /// <summary>Finds an elementary type by its name or short form.</summary>
        [CanBeNull]
        public static IScalarTypeDeclaration Find([NotNull] string name) => ByName.TryGetValue(name, out var t) ? t : null;
    }
}
