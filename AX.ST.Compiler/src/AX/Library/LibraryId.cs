using System;
using JetBrains.Annotations;
using Version = SemanticVersioning.Version;

namespace AX.Library
{
    /// <summary>
    /// The identity of a library: its name and version.
    /// </summary>
    [PublicAPI]
    public readonly struct LibraryId : IEquatable<LibraryId>
    {
        /// <summary>
        /// Creates a library id.
        /// </summary>
        public LibraryId([NotNull] string name, [NotNull] Version version)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Version = version ?? throw new ArgumentNullException(nameof(version));
        }

        /// <summary>The library's name.</summary>
        public string Name { get; }

        /// <summary>The library's version.</summary>
        public Version Version { get; }

        /// <inheritdoc />
        public bool Equals(LibraryId other) => Name == other.Name && Equals(Version, other.Version);

        /// <inheritdoc />
        public override bool Equals(object obj) => obj is LibraryId other && Equals(other);

        /// <inheritdoc />
        public override int GetHashCode() => HashCode.Combine(Name, Version);

        /// <summary>
        /// <c>name@version</c>.
        /// </summary>
        public override string ToString() => $"{Name}@{Version}";
    }
}
