// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Collections.Generic;
    using System.Linq;
    using AX.Target.Builder.Itf;

    /// <summary>
    /// Builds an array with fixed bounds.
    /// </summary>
    internal sealed class ListingArrayTypeBuilder : IArrayTypeBuilder
    {
        private readonly FullyQualifiedName name;
        private readonly IType elementType;
        private readonly List<string> dimensions = new List<string>();
        private readonly List<string> attributes = new List<string>();
        private string initializers = "";

        public ListingArrayTypeBuilder(FullyQualifiedName name, IType elementType)
        {
            this.name = name;
            this.elementType = elementType;
        }

        public void AddAttribute(in Attribute attribute) => attributes.Add(attribute.ToString());

        public void AddDimension(int lowerBound, int upperBound) => dimensions.Add($"{lowerBound}..{upperBound}");

        public void SetInitializers(IEnumerable<IInitializer> elementInitializers)
            => initializers = " = [" + string.Join(", ", elementInitializers.Select(i => i?.ToString() ?? "default")) + "]";

        public IType Build()
            => new ListingType(name, $"array[{string.Join(", ", dimensions)}] of {elementType.Name}{initializers}"
                                     + ListingModule.Attributes(attributes));
    }
}
