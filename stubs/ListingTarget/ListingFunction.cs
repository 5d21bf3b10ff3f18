// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Collections.Generic;
    using System.Text;
    using AX.Target.Builder.Itf;

    /// <summary>
    /// A function of the listing: its signature, its named values and its basic blocks in the order they were added.
    /// </summary>
    internal sealed class ListingFunction : IFunction
    {
        private readonly string kind;
        private readonly string signature;
        private readonly StringBuilder values = new StringBuilder();
        private readonly Dictionary<string, IValue> namedValues = new Dictionary<string, IValue>();
        private readonly List<ListingBlockBuilder> blocks = new List<ListingBlockBuilder>();
        private int blockCount;
        private int temporaryCount;

        public ListingFunction(string kind, FullyQualifiedName name, string signature)
        {
            this.kind = kind;
            this.signature = signature;
            Name = name;
        }

        public FullyQualifiedName Name { get; }

        public IBasicBlockBuilder CreateBasicBlockBuilder() => new ListingBlockBuilder(this, "L" + blockCount++);

        public void AddBasicBlock(IBasicBlock block) => blocks.Add((ListingBlockBuilder)block);

        public void Finish()
        {
        }

        public IValue CreateImmediate(IType type, byte[] value)
            => new ListingValue($"{type.Name} {((ListingType)type).FormatValue(value)}");

        public IValue CreateNamedValue(string name, IType type, IInitializer initializer) => Named("var", name, type, initializer);

        public IValue CreateStaticNamedValue(string name, IType type, IInitializer initializer) => Named("static", name, type, initializer);

        public IValue CreateRetentiveNamedValue(string name, IType type, IInitializer initializer) => Named("retain", name, type, initializer);

        public IValue CreateExternNamedValue(in FullyQualifiedName name, IType type) => Named("extern", name.ToString(), type, null);

        public void SetValueInitializer(string name, IInitializer initializer)
            => values.AppendLine($"  init {name}{ListingModule.Init(initializer)}");

        /// <summary>Gets the name of the next temporary value.</summary>
        public string NextTemporary() => "%" + temporaryCount++;

        public void WriteTo(StringBuilder listing)
        {
            listing.AppendLine($"{kind} {Name}{signature}");
            if (blocks.Count == 0 && values.Length == 0)
                return;

            listing.Append(values);
            foreach (var block in blocks)
                block.WriteTo(listing);
            listing.AppendLine("end");
        }

        private IValue Named(string storage, string name, IType type, IInitializer initializer)
        {
            if (!namedValues.TryGetValue(name, out var value))
            {
                values.AppendLine($"  {storage} {name} : {type.Name}{ListingModule.Init(initializer)}");
                namedValues.Add(name, value = new ListingValue(name));
            }

            return value;
        }
    }
}
