using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Library
{
    /// <summary>
    /// The libraries a compilation references.
    /// </summary>
    [PublicAPI]
    public interface ILibraryProvider
    {
        /// <summary>
        /// The referenced libraries.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        IEnumerable<ILibrary> GetLibraries();

        /// <summary>
        /// The ids of the referenced libraries.
        /// </summary>
        [NotNull]
        IEnumerable<LibraryId> GetLibraryIds();

        /// <summary>
        /// Opens the referenced library of the given id; throws a <see cref="LibraryException"/> when there is none.
        /// </summary>
        [NotNull]
        ILibraryReader OpenLibrary(in LibraryId libraryId);
    }
}
