// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Collections.Generic;
    using AX.Target.Builder.Itf;

    /// <summary>
    /// Builds an INTERFACE: its base interfaces and the number of its method slots.
    /// </summary>
    internal sealed class ListingInterfaceTypeBuilder : IInterfaceTypeBuilder
    {
        private readonly ListingModule module;
        private readonly ListingType type;
        private readonly List<string> bases = new List<string>();
        private readonly List<string> attributes = new List<string>();
        private int functionCount;

        public ListingInterfaceTypeBuilder(ListingModule module, FullyQualifiedName name)
        {
            this.module = module;
            type = new ListingType(name, "interface");
        }

        public void AddAttribute(in Attribute attribute) => attributes.Add(attribute.ToString());

        public void AddBaseInterface(IType baseInterface) => bases.Add(baseInterface.Name.ToString());

        public void SetFunctionCount(int count) => functionCount = count;

        public IType GetForwardDeclaration() => type;

        public (IType Type, IVirtualFunctionResolver Resolver) Build()
        {
            type.Description = $"interface [{functionCount}]"
                               + (bases.Count == 0 ? "" : " extends " + string.Join(", ", bases))
                               + ListingModule.Attributes(attributes);
            return (type, new ListingVirtualFunctionResolver(module, type.Name.ToString()));
        }
    }
}
