// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Collections.Generic;
    using System.Linq;
    using AX.Target.Builder.Itf;
    using Format = ListingType.ValueFormat;

    /// <summary>
    /// The types of a listing module: the built-in scalars and the types registered by name.
    /// </summary>
    internal sealed class ListingTypeSystem : ITypeSystem
    {
        private readonly ListingModule module;
        private readonly Dictionary<FullyQualifiedName, IType> types = new Dictionary<FullyQualifiedName, IType>();

        public ListingTypeSystem(ListingModule module)
        {
            this.module = module;
        }

        public IType Bool { get; } = new ListingType("Bool", "scalar", Format.Bool, 1);
        public IType Byte8 { get; } = new ListingType("Byte8", "scalar", Format.Unsigned, 1);
        public IType Byte16 { get; } = new ListingType("Byte16", "scalar", Format.Unsigned, 2);
        public IType Byte32 { get; } = new ListingType("Byte32", "scalar", Format.Unsigned, 4);
        public IType Byte64 { get; } = new ListingType("Byte64", "scalar", Format.Unsigned, 8);
        public IType Int8 { get; } = new ListingType("Int8", "scalar", Format.Signed, 1);
        public IType Int16 { get; } = new ListingType("Int16", "scalar", Format.Signed, 2);
        public IType Int32 { get; } = new ListingType("Int32", "scalar", Format.Signed, 4);
        public IType Int64 { get; } = new ListingType("Int64", "scalar", Format.Signed, 8);
        public IType UInt8 { get; } = new ListingType("UInt8", "scalar", Format.Unsigned, 1);
        public IType UInt16 { get; } = new ListingType("UInt16", "scalar", Format.Unsigned, 2);
        public IType UInt32 { get; } = new ListingType("UInt32", "scalar", Format.Unsigned, 4);
        public IType UInt64 { get; } = new ListingType("UInt64", "scalar", Format.Unsigned, 8);
        public IType Float { get; } = new ListingType("Float", "scalar", Format.Float, 4);
        public IType Double { get; } = new ListingType("Double", "scalar", Format.Float, 8);
        public IType Char { get; } = new ListingType("Char", "scalar", Format.Unsigned, 1);
        public IType WChar { get; } = new ListingType("WChar", "scalar", Format.Unsigned, 2);

        public IType GetType(in FullyQualifiedName name) => types.TryGetValue(name, out var type) ? type : null;

        public void AddType(IType type)
        {
            types[type.Name] = type;
            module.Types.AppendLine($"type {type.Name} = {((ListingType)type).Description}");
        }

        public IType CreateAliasType(in FullyQualifiedName name, IType aliasedType)
        {
            var aliased = (ListingType)aliasedType;
            return new ListingType(name, "alias " + aliased.Name, aliased.Format, aliased.Size);
        }

        public IType CreateStringType(in FullyQualifiedName name, IType charType, uint capacity)
            => new ListingType(name, $"string[{capacity}] of {charType.Name}");

        public IType CreatePointerType(in FullyQualifiedName name, IType pointeeType)
            => new ListingType(name, "pointer to " + pointeeType.Name);

        public IType CreateUnboundArrayType(in FullyQualifiedName name, int dimensionCount, IType elementType)
            => new ListingType(name, $"array[{string.Join(",", Enumerable.Repeat("*", dimensionCount))}] of {elementType.Name}");

        public IArrayTypeBuilder CreateArrayTypeBuilder(in FullyQualifiedName name, IType elementType)
            => new ListingArrayTypeBuilder(name, elementType);

        public IStructuredTypeBuilder CreateStructuredTypeBuilder(in FullyQualifiedName name)
            => new ListingStructuredTypeBuilder(module, name);

        public IInterfaceTypeBuilder CreateInterfaceTypeBuilder(in FullyQualifiedName name)
            => new ListingInterfaceTypeBuilder(module, name);

        public IInitializer CreateScalarInitializer(IType type, byte[] value)
            => new ListingValue(((ListingType)type).FormatValue(value));

        public IInitializer CreateStringInitializer(IType stringType, byte[] value)
            => new ListingValue($"{stringType.Name} 0x{System.Convert.ToHexString(value)}");

        public IInitializer CreateArrayInitializer(IType arrayType, IEnumerable<IInitializer> elements)
            => new ListingValue("[" + string.Join(", ", elements.Select(e => e?.ToString() ?? "default")) + "]");

        public IInitializer CreateStructuredTypeInitializer(IType structType, IEnumerable<(FullyQualifiedName Member, IInitializer Initializer)> members)
            => new ListingValue("(" + string.Join(", ", members.Select(m => $"{m.Member} := {m.Initializer?.ToString() ?? "default"}")) + ")");

        public IInitializer CreateReferenceInitializer(IType referenceType, IValue target)
            => new ListingValue($"ref {target}");
    }
}
