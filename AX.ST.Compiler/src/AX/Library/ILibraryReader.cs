using System.Collections.Generic;
using AX.Library.Meta;
using AX.Text;
using JetBrains.Annotations;

namespace AX.Library
{
    /// <summary>
    /// Reads the content of a library.
    /// </summary>
    [PublicAPI]
    public interface ILibraryReader
    {
        /// <summary>
        /// The library's metadata, as its <c>library.json</c> holds it.
        /// </summary>
        [NotNull]
        LibraryMeta GetMetaInfo();

        /// <summary>
        /// The library's sources, each with its file name.
        /// </summary>
        [NotNull, ItemNotNull]
        IReadOnlyList<SourceText> GetSources();
    }
}
