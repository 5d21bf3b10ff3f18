// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Collections.Generic;
    using AX.Target.Builder.Itf;

    /// <summary>
    /// Builds a structure (STRUCT, CLASS, function block instance, task) and its class descriptor.
    /// </summary>
    internal sealed class ListingStructuredTypeBuilder : IStructuredTypeBuilder, IClassDescriptorBuilder
    {
        private readonly ListingModule module;
        private readonly ListingType type;
        private readonly List<string> members = new List<string>();
        private readonly List<string> attributes = new List<string>();
        private string descriptor = "";

        public ListingStructuredTypeBuilder(ListingModule module, FullyQualifiedName name)
        {
            this.module = module;
            type = new ListingType(name, "struct");
        }

        public IStructuredTypeBuilder AddMember(string name, IType memberType, IInitializer initializer = null)
        {
            members.Add($"{name} : {memberType.Name}{ListingModule.Init(initializer)}");
            return this;
        }

        public void AddStartMember(string name, IType memberType) => members.Insert(0, $"{name} : {memberType.Name}");

        public void AddAttribute(in Attribute attribute) => attributes.Add(attribute.ToString());

        public void AddMemberAttribute(in Attribute attribute, string memberName) => attributes.Add($"{memberName}: {attribute}");

        public IType GetForwardDeclaration() => type;

        public IClassDescriptorBuilder GetClassDescriptorBuilder() => this;

        public IType Build()
        {
            type.Description = "struct { " + string.Join("; ", members) + " }" + descriptor + ListingModule.Attributes(attributes);
            return type;
        }

        public void SetBaseClass(IType baseClass) => descriptor += " extends " + baseClass.Name;

        public void SetVirtualFunctionCount(int count) => descriptor += $" vtable[{count}]";

        public IImplementationResolver AddInterface(IType interfaceType)
        {
            descriptor += " implements " + interfaceType.Name;
            return new ListingVirtualFunctionResolver(module, type.Name.ToString());
        }

        IVirtualFunctionResolver IClassDescriptorBuilder.Build() => new ListingVirtualFunctionResolver(module, type.Name.ToString());
    }
}
