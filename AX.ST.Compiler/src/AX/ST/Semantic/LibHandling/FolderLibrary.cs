using System.IO;
using System.Linq;
using System.Collections.Generic;
using AX.Library;
using AX.Library.Meta;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.LibHandling
{
    /// <summary>
    /// A library in a folder: its <c>library.json</c> and its <c>.st</c> sources.
    /// </summary>
    [PublicAPI]
    public sealed class FolderLibrary : ILibrary, ILibraryReader
    {
        [NotNull]
        private readonly string folder;

        [CanBeNull]
        private LibraryMeta meta;

        /// <summary>
        /// Initializes a new instance of the <see cref="FolderLibrary"/> class.
        /// </summary>
        /// <param name="folder">The folder that holds the library.</param>
        public FolderLibrary([NotNull] string folder)
        {
            this.folder = folder;
        }

        /// <inheritdoc />
        public ILibraryReader GetReader() => this;

        /// <inheritdoc />
        /// <exception cref="LibraryException">The folder holds no readable <c>library.json</c>.</exception>
        public LibraryMeta GetMetaInfo()
        {
            if (meta != null)
                return meta;

            string path = Path.Combine(folder, "library.json");
            if (!File.Exists(path))
                throw new LibraryException($"Library folder '{folder}' holds no library.json.");

            using var stream = File.OpenRead(path);
            return meta = MetaReader.Read(stream);
        }

        /// <inheritdoc />
        public IReadOnlyList<SourceText> GetSources()
            => Directory.EnumerateFiles(folder, "*.st").OrderBy(f => f, System.StringComparer.Ordinal)
                .Select(f => new SourceText(File.ReadAllText(f), f)).ToArray();
    }
}
