using System;
using System.Globalization;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types.Limits
{
    /// <summary>
    /// The value of a duration (TIME, LTIME) in nanoseconds.
    /// </summary>
    [PublicAPI]
    public readonly struct HighPrecisionTimeSpan : IEquatable<HighPrecisionTimeSpan>
    {
        /// <summary>
        /// Creates a duration of the given number of nanoseconds.
        /// </summary>
        public HighPrecisionTimeSpan(long highPrecisionTimestamp)
        {
            HighPrecisionTimestamp = highPrecisionTimestamp;
        }

        /// <summary>
        /// The duration in nanoseconds.
        /// </summary>
        public long HighPrecisionTimestamp { get; }

        /// <summary>
        /// The number of nanoseconds as text.
        /// </summary>
        [NotNull]
        public string ToString([CanBeNull] IFormatProvider provider) => HighPrecisionTimestamp.ToString(provider);

        /// <inheritdoc />
        public override string ToString() => ToString(CultureInfo.InvariantCulture);

        /// <inheritdoc />
        public bool Equals(HighPrecisionTimeSpan other) => HighPrecisionTimestamp == other.HighPrecisionTimestamp;

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is HighPrecisionTimeSpan other && Equals(other);

        /// <inheritdoc />
        public override int GetHashCode() => HighPrecisionTimestamp.GetHashCode();
    }
}
