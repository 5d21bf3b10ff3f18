// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using AX.Target.Builder.Itf;

    /// <summary>
    /// A value of the listing, written as its name, its temporary number or its constant; or an initial value, written as text.
    /// </summary>
    internal sealed class ListingValue : IValue, IInitializer
    {
        private readonly string text;

        public ListingValue(string text)
        {
            this.text = text;
        }

        public override string ToString() => text;
    }
}
