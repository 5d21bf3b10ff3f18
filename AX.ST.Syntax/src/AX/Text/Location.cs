using JetBrains.Annotations;

namespace AX.Text
{
    /// <summary>
    /// Where an element of a program lies.
    /// </summary>
    [PublicAPI]
    public abstract class Location
    {
        /// <summary>
        /// Gets the location of elements that lie nowhere.
        /// </summary>
        [NotNull]
        public static Location None { get; } = new NoLocation();

        /// <summary>
        /// Gets the kind of this location.
        /// </summary>
        public abstract LocationKind Kind { get; }

        /// <summary>
        /// Gets a value indicating whether this location lies in a source text.
        /// </summary>
        public bool IsInSource => Kind == LocationKind.SourceFile;

        /// <summary>
        /// Gets the span of the element, without its trivia.
        /// </summary>
        public virtual TextSpan Span => default;

        /// <summary>
        /// Gets the span of the element, with its trivia.
        /// </summary>
        public virtual TextSpan FullSpan => default;

        /// <summary>
        /// Gets the file and line positions of <see cref="Span"/>.
        /// </summary>
        public virtual FileLinePositionSpan GetLineSpan() => default;

        private sealed class NoLocation : Location
        {
            public override LocationKind Kind => LocationKind.None;
        }
    }
}
