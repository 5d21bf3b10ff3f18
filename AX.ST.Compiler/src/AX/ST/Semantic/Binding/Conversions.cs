using System.Linq;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The implicit conversions of IEC 61131-3 (widening only) and the types operands meet in.
    /// </summary>
    internal static class Conversions
    {
        /// <summary>Tells whether a value of one type may be stored in the other without a conversion written.</summary>
        public static bool IsImplicit([NotNull] ITypeDeclaration from, [NotNull] ITypeDeclaration to)
        {
            return from.Equals(to) ||
                   from is StringTypeDeclaration s && to is StringTypeDeclaration t && s.CharType.Equals(t.CharType) ||
                   from is IScalarTypeDeclaration or ReferenceTypeDeclaration or NamedValueTypeDeclaration && from.IsAssignableTo(to) ||
                   from is IArrayTypeDeclaration a && to is IArrayTypeDeclaration { IsArrayStar: true } star && a.ElementTypeAccess.Type.Equals(star.ElementTypeAccess.Type) &&
                   a.Dimensions.Count == star.Dimensions.Count ||
                   to is InterfaceDeclaration i && (from is InterfaceDeclaration f && f.Extends(i) || from is ClassDeclaration c && c.Implements(i));
        }

        /// <summary>Gets the narrowest type both operands convert to, or null.</summary>
        [CanBeNull]
        public static ITypeDeclaration Common([NotNull] ITypeDeclaration left, [NotNull] ITypeDeclaration right)
        {
            if (IsImplicit(right, left) || right is NullTypeDeclaration && left is IReferenceTypeDeclaration or InterfaceDeclaration)
            {
                return left;
            }

            if (left is NullTypeDeclaration && right is IReferenceTypeDeclaration or InterfaceDeclaration)
            {
                return right;
            }

            return IsImplicit(left, right) ? right : ElementaryTypes.All.FirstOrDefault(t => IsImplicit(left, t) && IsImplicit(right, t));
        }

        /// <summary>Tells whether the type is a number.</summary>
        public static bool IsNumber([NotNull] ITypeDeclaration type) =>
            type.IsOfGenericType(GenericDataType.Integer) || type.IsOfGenericType(GenericDataType.Real);

        /// <summary>Tells whether the type is a boolean or a bit string.</summary>
        public static bool IsBits([NotNull] ITypeDeclaration type) => type.IsOfGenericType(GenericDataType.Bit);
    }
}
