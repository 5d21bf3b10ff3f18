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

        private static readonly Dictionary<string, IScalarTypeDeclaration> ByName = new(StringComparer.OrdinalIgnoreCase)
        {
            ["TOD"] = PredefinedTypeDeclarations.TOD, ["LTOD"] = PredefinedTypeDeclarations.LTOD,
            ["DT"] = PredefinedTypeDeclarations.DT, ["LDT"] = PredefinedTypeDeclarations.LDT,
            ["T"] = PredefinedTypeDeclarations.Time, ["LT"] = PredefinedTypeDeclarations.LTime,
            ["D"] = PredefinedTypeDeclarations.Date, ["LD"] = PredefinedTypeDeclarations.LDate,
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
            PredefinedTypeDeclarations.Bool, PredefinedTypeDeclarations.Byte, PredefinedTypeDeclarations.Word, PredefinedTypeDeclarations.DWord,
            PredefinedTypeDeclarations.LWord, PredefinedTypeDeclarations.SInt, PredefinedTypeDeclarations.Int, PredefinedTypeDeclarations.DInt,
            PredefinedTypeDeclarations.LInt, PredefinedTypeDeclarations.USInt, PredefinedTypeDeclarations.UInt, PredefinedTypeDeclarations.UDInt,
            PredefinedTypeDeclarations.ULInt, PredefinedTypeDeclarations.Real, PredefinedTypeDeclarations.LReal, PredefinedTypeDeclarations.Char,
            PredefinedTypeDeclarations.WChar, PredefinedTypeDeclarations.Time, PredefinedTypeDeclarations.LTime, PredefinedTypeDeclarations.Date,
            PredefinedTypeDeclarations.LDate, PredefinedTypeDeclarations.TOD, PredefinedTypeDeclarations.LTOD, PredefinedTypeDeclarations.DT,
            PredefinedTypeDeclarations.LDT,
        };

        /// <summary>Finds an elementary type by its name or short form.</summary>
        [CanBeNull]
        public static IScalarTypeDeclaration Find([NotNull] string name) => ByName.TryGetValue(name, out var t) ? t : null;
    }
}
