using JetBrains.Annotations;

namespace AX.Text
{
    /// <summary>
    /// The file and the start and end line positions of a location.
    /// </summary>
    [PublicAPI]
    public readonly struct FileLinePositionSpan
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileLinePositionSpan"/> struct.
        /// </summary>
        public FileLinePositionSpan([CanBeNull] string filename, LinePosition start, LinePosition end)
        {
            Filename = filename;
            StartLinePosition = start;
            EndLinePosition = end;
        }

        /// <summary>
        /// Gets the name of the file, or <c>null</c>.
        /// </summary>
        [CanBeNull]
        public string Filename { get; }

        /// <summary>
        /// Gets the position where the location starts.
        /// </summary>
        public LinePosition StartLinePosition { get; }

        /// <summary>
        /// Gets the position where the location ends.
        /// </summary>
        public LinePosition EndLinePosition { get; }
    }
}
