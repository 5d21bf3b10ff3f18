using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;
using static AX.ST.Semantic.Binding.ElementaryTypes;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The implicit conversions of IEC 61131-3 (widening only) and the result types of operators.
    /// </summary>
    internal static class Conversions
    {
        private static readonly Dictionary<ITypeDeclaration, ScalarTypeDeclaration[]> Widening = new()
        {
            [SInt] = new[] { Int, DInt, LInt, Real, LReal },
            [Int] = new[] { DInt, LInt, Real, LReal },
            [DInt] = new[] { LInt, LReal },
            [USInt] = new[] { UInt, UDInt, ULInt, Int, DInt, LInt, Real, LReal },
            [UInt] = new[] { UDInt, ULInt, DInt, LInt, Real, LReal },
            [UDInt] = new[] { ULInt, LInt, LReal },
            [Real] = new[] { LReal },
            [Bool] = new[] { Byte, Word, DWord, LWord },
            [Byte] = new[] { Word, DWord, LWord },
            [Word] = new[] { DWord, LWord },
            [DWord] = new[] { LWord },
            [Char] = new[] { WChar },
            [Time] = new[] { LTime },
            [Date] = new[] { LDate },
            [TOD] = new[] { LTOD },
            [DT] = new[] { LDT },
        };

        /// <summary>Tells whether a value of one type may be stored in the other without a conversion written.</summary>
        public static bool IsImplicit([NotNull] ITypeDeclaration from, [NotNull] ITypeDeclaration to)
        {
            return from.Equals(to) ||
                   from is StringTypeDeclaration s && to is StringTypeDeclaration t && s.CharType.Equals(t.CharType) ||
                   Widening.TryGetValue(from, out var targets) && targets.Contains(to);
        }

        /// <summary>Gets the type both operands convert to, or null.</summary>
        [CanBeNull]
        public static ITypeDeclaration Common([NotNull] ITypeDeclaration left, [NotNull] ITypeDeclaration right)
        {
            if (IsImplicit(right, left))
            {
                return left;
            }

            if (IsImplicit(left, right))
            {
                return right;
            }

            // e.g. USINT and SINT meet in INT: the narrowest type both widen to
            return Widening.TryGetValue(left, out var l) && Widening.TryGetValue(right, out var r)
                ? l.FirstOrDefault(r.Contains)
                : null;
        }

        /// <summary>Tells whether the type is a number.</summary>
        public static bool IsNumber([NotNull] ITypeDeclaration type) =>
            type.IsOfGenericType(GenericDataType.Integer) || type.IsOfGenericType(GenericDataType.Real);

        /// <summary>Tells whether the type is a boolean or a bit string.</summary>
        public static bool IsBits([NotNull] ITypeDeclaration type) => type.IsOfGenericType(GenericDataType.Bit);
    }
}
