using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// The types of a module. The same type is always the same object, so types compare by reference.
    /// </summary>
    [PublicAPI]
    public interface ITypeSystem
    {
        /// <summary>BOOL.</summary>
        [NotNull] IType Bool { get; }

        /// <summary>BYTE: 8 bits.</summary>
        [NotNull] IType Byte8 { get; }

        /// <summary>WORD: 16 bits.</summary>
        [NotNull] IType Byte16 { get; }

        /// <summary>DWORD: 32 bits.</summary>
        [NotNull] IType Byte32 { get; }

        /// <summary>LWORD: 64 bits.</summary>
        [NotNull] IType Byte64 { get; }

        /// <summary>SINT.</summary>
        [NotNull] IType Int8 { get; }

        /// <summary>INT.</summary>
        [NotNull] IType Int16 { get; }

        /// <summary>DINT.</summary>
        [NotNull] IType Int32 { get; }

        /// <summary>LINT; also the representation of every time and date type.</summary>
        [NotNull] IType Int64 { get; }

        /// <summary>USINT.</summary>
        [NotNull] IType UInt8 { get; }

        /// <summary>UINT; also the representation of enumerations.</summary>
        [NotNull] IType UInt16 { get; }

        /// <summary>UDINT.</summary>
        [NotNull] IType UInt32 { get; }

        /// <summary>ULINT.</summary>
        [NotNull] IType UInt64 { get; }

        /// <summary>REAL.</summary>
        [NotNull] IType Float { get; }

        /// <summary>LREAL.</summary>
        [NotNull] IType Double { get; }

        /// <summary>CHAR.</summary>
        [NotNull] IType Char { get; }

        /// <summary>WCHAR.</summary>
        [NotNull] IType WChar { get; }

        /// <summary>
        /// The type registered under the name, or null when there is none.
        /// </summary>
        [CanBeNull]
        IType GetType(in FullyQualifiedName name);

        /// <summary>
        /// Registers a type under its name.
        /// </summary>
        void AddType([NotNull] IType type);

        /// <summary>
        /// Creates a new name for an existing type.
        /// </summary>
        [NotNull]
        IType CreateAliasType(in FullyQualifiedName name, [NotNull] IType aliasedType);

        /// <summary>
        /// Creates a string type of the given character type and capacity.
        /// </summary>
        [NotNull]
        IType CreateStringType(in FullyQualifiedName name, [NotNull] IType charType, uint capacity);

        /// <summary>
        /// Creates a pointer (reference) type.
        /// </summary>
        [NotNull]
        IType CreatePointerType(in FullyQualifiedName name, [NotNull] IType pointeeType);

        /// <summary>
        /// Creates an array type whose bounds are known only at run time (<c>ARRAY[*, …] OF T</c>).
        /// </summary>
        [NotNull]
        IType CreateUnboundArrayType(in FullyQualifiedName name, int dimensionCount, [NotNull] IType elementType);

        /// <summary>
        /// Starts an array type with fixed bounds.
        /// </summary>
        [NotNull]
        IArrayTypeBuilder CreateArrayTypeBuilder(in FullyQualifiedName name, [NotNull] IType elementType);

        /// <summary>
        /// Starts a structured type: a STRUCT, a CLASS or the instance data of a function block.
        /// </summary>
        [NotNull]
        IStructuredTypeBuilder CreateStructuredTypeBuilder(in FullyQualifiedName name);

        /// <summary>
        /// Starts an interface type.
        /// </summary>
        [NotNull]
        IInterfaceTypeBuilder CreateInterfaceTypeBuilder(in FullyQualifiedName name);

        /// <summary>
        /// A constant of a scalar type from its little-endian bytes.
        /// </summary>
        [NotNull]
        IInitializer CreateScalarInitializer([NotNull] IType type, [NotNull] byte[] value);

        /// <summary>
        /// A constant of a string type from the bytes of its characters.
        /// </summary>
        [NotNull]
        IInitializer CreateStringInitializer([NotNull] IType stringType, [NotNull] byte[] value);

        /// <summary>
        /// An array constant; missing or null elements take their default.
        /// </summary>
        [NotNull]
        IInitializer CreateArrayInitializer([NotNull] IType arrayType, [NotNull] IEnumerable<IInitializer> elements);

        /// <summary>
        /// A structure constant from member initializers; a null initializer takes the member's default.
        /// </summary>
        [NotNull]
        IInitializer CreateStructuredTypeInitializer([NotNull] IType structType, [NotNull] IEnumerable<(FullyQualifiedName Member, IInitializer Initializer)> members);

        /// <summary>
        /// The address of a global value as the initial value of a reference or interface.
        /// </summary>
        [NotNull]
        IInitializer CreateReferenceInitializer([NotNull] IType referenceType, [NotNull] IValue target);
    }
}
