// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.Collections.Generic;
    using System.Linq;
    using AX.Target.Builder.Itf;

    /// <summary>
    /// Writes the slots of a vtable, or of an interface's table in a class.
    /// </summary>
    internal sealed class ListingVirtualFunctionResolver : IVirtualFunctionResolver, IImplementationResolver
    {
        private readonly ListingModule module;
        private readonly string owner;

        public ListingVirtualFunctionResolver(ListingModule module, string owner)
        {
            this.module = module;
            this.owner = owner;
        }

        public void ResolveVirtualFunctions(IEnumerable<(int Index, IFunction Function)> entries)
            => Write(owner, entries);

        public void BindImplementations(IType interfaceType, IEnumerable<(int Index, IFunction Function)> implementations)
            => Write($"{owner} as {interfaceType.Name}", implementations);

        private void Write(string table, IEnumerable<(int Index, IFunction Function)> entries)
            => module.Types.AppendLine($"vtable {table} = [" +
                                       string.Join(", ", entries.OrderBy(e => e.Index).Select(e => $"{e.Index}: {e.Function?.Name}")) + "]");
    }
}
