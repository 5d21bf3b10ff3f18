using JetBrains.Annotations;

namespace AX.Text
{
    /// <summary>
    /// A zero-based line and character in a text.
    /// </summary>
    [PublicAPI]
    public readonly struct LinePosition
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LinePosition"/> struct.
        /// </summary>
        /// <param name="line">The zero-based line.</param>
        /// <param name="position">The zero-based character in the line.</param>
        public LinePosition(int line, int position)
        {
            Line = line;
            Character = position;
        }

        /// <summary>
        /// Gets the zero-based line.
        /// </summary>
        public int Line { get; }

        /// <summary>
        /// Gets the zero-based character in the line.
        /// </summary>
        public int Character { get; }

        /// <inheritdoc />
        public override string ToString() => $"{Line},{Character}";
    }
}
