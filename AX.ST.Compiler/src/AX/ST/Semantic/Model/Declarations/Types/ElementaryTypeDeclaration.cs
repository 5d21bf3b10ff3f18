using System;
using AX.ST.Semantic.Binding;
using AX.ST.Semantic.Model.Init;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A built-in elementary type such as INT or TIME.
    /// </summary>
    internal sealed class ElementaryTypeDeclaration : BuiltInTypeDeclaration, IScalarTypeDeclaration
    {
        public ElementaryTypeDeclaration([NotNull] string name, int bitWidth, GenericDataType genericType)
            : base(name, DeclarationKind.Elementary, genericType, InternalLocation.Instance)
        {
            BitWidth = bitWidth;
            Initializer = new DefaultValueInitializer(this);
        }

        public int BitWidth { get; }

        /// <summary>
        /// The default value, zero, as a constant.
        /// </summary>
        public override ISemanticInitializer Initializer { get; }

        public byte[] GetDefaultValueBytes() => new byte[Math.Max(1, BitWidth / 8)];

        public override bool IsOfGenericType(GenericDataType genericType)
            => genericType == GenericType
               || genericType == GenericDataType.Integer && (GenericType == GenericDataType.Signed || GenericType == GenericDataType.Unsigned);

        /// <summary>
        /// The implicit conversions of IEC 61131-3: to a wider type of the same kind, from unsigned to a
        /// wider signed type, from an integer to a wider real type, and from a time or date type to its
        /// long form (TIME to LTIME).
        /// </summary>
        public override bool IsAssignableTo(ITypeDeclaration other)
        {
            if (other == this)
                return true;
            if (!(other is ElementaryTypeDeclaration target))
                return false;

            switch (GenericType)
            {
                case GenericDataType.Signed:
                case GenericDataType.Unsigned:
                    return target.GenericType == GenericType && target.BitWidth >= BitWidth
                           || target.GenericType == GenericDataType.Signed && target.BitWidth > BitWidth
                           || target.GenericType == GenericDataType.Real && target.BitWidth > BitWidth;
                case GenericDataType.Bit:
                case GenericDataType.Real:
                    return target.GenericType == GenericType && target.BitWidth >= BitWidth;
                case GenericDataType.Duration:
                case GenericDataType.Date:
                case GenericDataType.DateAndTime:
                    return target.Name == "L" + Name;
                default:
                    return false;
            }
        }
    }
}
