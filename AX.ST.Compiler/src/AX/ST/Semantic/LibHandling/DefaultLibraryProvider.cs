/*
 * Serves a list of libraries fixed at construction. Ids are read from each library's metadata on
 * every call. OpenLibrary returns the first reader whose metadata id equals the requested one, so
 * if two libraries share an id the earlier one wins; an unknown id throws LibraryException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AX.Library;
using JetBrains.Annotations;

namespace AX.ST.Semantic.LibHandling
{
    /// <summary>
    /// Provides a fixed set of libraries.
    /// </summary>
    [PublicAPI]
    public sealed class DefaultLibraryProvider : ILibraryProvider
    {
        private readonly IReadOnlyList<ILibrary> libraries;

        /// <summary>
        /// Creates a provider of the given libraries.
        /// </summary>
        public DefaultLibraryProvider([NotNull] [ItemNotNull] IEnumerable<ILibrary> libraries)
        {
            // ToArray takes a copy, so later changes to the caller's collection don't show up
            // here. A null argument throws at once.
            this.libraries = libraries?.ToArray() ?? throw new ArgumentNullException(nameof(libraries));
        }

        /// <summary>
        /// A provider without libraries.
        /// </summary>
        [NotNull]
        public static DefaultLibraryProvider Empty { get; } = new DefaultLibraryProvider(Array.Empty<ILibrary>());

        /// <inheritdoc />
        public IEnumerable<ILibrary> GetLibraries() => libraries;

        /// <inheritdoc />
        public IEnumerable<LibraryId> GetLibraryIds() => libraries.Select(l => l.GetReader().GetMetaInfo().LibraryId);

        /// <inheritdoc />
        public ILibraryReader OpenLibrary(in LibraryId libraryId)
        {
            // An in parameter cannot be captured by the lambda below, so it is copied to a local
            // first.
            var id = libraryId;
            // Select is lazy, so readers are created and their metadata read only until the first
            // match.
            return libraries.Select(l => l.GetReader()).FirstOrDefault(r => r.GetMetaInfo().LibraryId.Equals(id))
                   ?? throw new LibraryException($"Library '{id}' is not referenced.");
        }
    }
}
