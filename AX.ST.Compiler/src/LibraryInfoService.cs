/*
 * Answers a library's frontend version, opening the library through the provider only on the first
 * request for a given id. Later requests are served from this instance's cache of meta info.
 */
using System.Collections.Generic;
using AX.Library;

namespace AX.ST.Compiler.Backend.Transform
{
    using AX.Library.Meta;
    using JetBrains.Annotations;
    using SemanticVersioning;
    using Version = SemanticVersioning.Version;

    internal class LibraryInfoService
    {
        [NotNull]
        private ILibraryProvider LibraryProvider { get; }

        [NotNull]
        private IDictionary<LibraryId, LibraryMeta> LibraryMetaCache { get; } = new Dictionary<LibraryId, LibraryMeta>();

        public LibraryInfoService([NotNull] ILibraryProvider libraryProvider)
        {
            LibraryProvider = libraryProvider;
        }

        [NotNull]
        public Version GetFrontendVersion(in LibraryId libraryId)
        {
            if (LibraryMetaCache.TryGetValue(libraryId, out var meta))
                return meta.FrontendVersion;

            meta = LibraryProvider.OpenLibrary(libraryId).GetMetaInfo();
            LibraryMetaCache[libraryId] = meta;
            return meta.FrontendVersion;
        }
    }
}
