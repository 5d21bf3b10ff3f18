using System;
using JetBrains.Annotations;

namespace AX.Text
{
    /// <summary>
    /// A range of characters in a text: its start offset and length.
    /// </summary>
    [PublicAPI]
    public readonly struct TextSpan : IEquatable<TextSpan>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextSpan"/> struct.
        /// </summary>
        /// <param name="start">The offset of the first character.</param>
        /// <param name="length">The number of characters.</param>
        public TextSpan(int start, int length)
        {
            if (start < 0)
                throw new ArgumentOutOfRangeException(nameof(start));
            if (length < 0)
                throw new ArgumentOutOfRangeException(nameof(length));

            Start = start;
            Length = length;
        }

        /// <summary>
        /// Creates a span from its start and end offsets.
        /// </summary>
        /// <param name="start">The offset of the first character.</param>
        /// <param name="end">The offset after the last character.</param>
        /// <returns>The span.</returns>
        public static TextSpan FromBounds(int start, int end) => new TextSpan(start, end - start);

        /// <summary>
        /// Gets the offset of the first character.
        /// </summary>
        public int Start { get; }

        /// <summary>
        /// Gets the number of characters.
        /// </summary>
        public int Length { get; }

        /// <summary>
        /// Gets the offset after the last character.
        /// </summary>
        public int End => Start + Length;

        /// <summary>
        /// Gets a value indicating whether the span holds no character.
        /// </summary>
        public bool IsEmpty => Length == 0;

        /// <summary>
        /// Determines whether a position lies within this span.
        /// </summary>
        public bool Contains(int position) => position >= Start && position < End;

        /// <summary>
        /// Determines whether a span lies wholly within this span.
        /// </summary>
        public bool Contains(TextSpan span) => span.Start >= Start && span.End <= End;

        /// <inheritdoc />
        public bool Equals(TextSpan other) => Start == other.Start && Length == other.Length;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is TextSpan span && Equals(span);

        /// <inheritdoc />
        public override int GetHashCode() => unchecked(Start * 397 ^ Length);

        /// <inheritdoc />
        public override string ToString() => $"[{Start}..{End})";
    }
}
