using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// The position of a located variable within its memory area, in bits.
    /// </summary>
    [PublicAPI]
    public readonly struct Offset
    {
        /// <summary>
        /// Creates an offset.
        /// </summary>
        public Offset(long bitOffset)
        {
            BitOffset = bitOffset;
        }

        /// <summary>The offset in bits.</summary>
        public long BitOffset { get; }

        /// <summary>
        /// <c>byte.bit</c>.
        /// </summary>
        public override string ToString() => $"{BitOffset / 8}.{BitOffset % 8}";
    }
}
