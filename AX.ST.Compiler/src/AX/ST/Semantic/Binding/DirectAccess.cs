using AX.ST.Semantic.Model.Declarations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The direct address of a global variable, <c>AT %IX0.1</c>, as an area and a bit offset in it.
    /// </summary>
    internal sealed class DirectAccess : IDirectAccess
    {
        public DirectAccess(DirectAccessArea area, long bitOffset)
        {
            Area = area;
            BitOffset = bitOffset;
        }

        /// <inheritdoc />
        public DirectAccessArea Area { get; }

        /// <inheritdoc />
        public long BitOffset { get; }
    }
}
