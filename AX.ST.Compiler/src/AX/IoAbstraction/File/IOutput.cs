using System.Collections.Generic;
using System.IO;
using JetBrains.Annotations;

namespace AX.IoAbstraction.File
{
    /// <summary>
    /// Where a compilation writes its artifacts: a set of named streams.
    /// </summary>
    [PublicAPI]
    public interface IOutput
    {
        /// <summary>
        /// Opens the named stream: by default created anew (emptied if it exists) for writing; with
        /// <paramref name="create"/> and <paramref name="write"/> false, an existing one for reading.
        /// </summary>
        [NotNull]
        Stream CreateOrOpenStream([NotNull] string name, bool create = true, bool write = true);

        /// <summary>
        /// The names of the streams written so far.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        IEnumerable<string> EnumerateStreamNames();
    }
}
