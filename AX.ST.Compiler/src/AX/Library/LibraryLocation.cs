using AX.Text;
using JetBrains.Annotations;

namespace AX.Library
{
    /// <summary>
    /// The location of a declaration that comes from a referenced library.
    /// </summary>
    [PublicAPI]
    public sealed class LibraryLocation : Location
    {
        /// <summary>
        /// Creates the location of a declaration of the given library.
        /// </summary>
        public LibraryLocation(in LibraryId libraryId)
        {
            LibraryId = libraryId;
        }

        /// <summary>The library the declaration comes from.</summary>
        public LibraryId LibraryId { get; }

        /// <inheritdoc />
        public override LocationKind Kind => LocationKind.Library;

        /// <summary>
        /// The library's id.
        /// </summary>
        public override string ToString() => LibraryId.ToString();
    }
}
