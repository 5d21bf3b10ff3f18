// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using AX.Target.Builder.Itf;

    /// <summary>
    /// An initial value of the listing, written as text.
    /// </summary>
    internal sealed class ListingInitializer : IInitializer
    {
        private readonly string text;

        public ListingInitializer(string text)
        {
            this.text = text;
        }

        public override string ToString() => text;
    }
}
