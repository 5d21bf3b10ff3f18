using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AX.IoAbstraction.File {
    /// <summary>
    /// An output whose streams are files of one folder; it lists only those it opened for writing.
    /// </summary>
    [PublicAPI]
    public sealed class FolderOutput : IOutput {
        [NotNull]
        private readonly string folder;

        [NotNull]
        private readonly HashSet<string> written = new HashSet<string>();

        /// <summary>
        /// Initializes a new instance of the <see cref="FolderOutput"/> class.
        /// </summary>
        /// <param name="folder">The folder; it must exist.</param>
        public FolderOutput([NotNull] string folder) {
            this.folder = folder ?? throw new ArgumentNullException(nameof(folder));
        }

        /// <inheritdoc />
        public Stream CreateOrOpenStream(string name, bool create = true, bool write = true) {
            string path = Path.Combine(folder, name);
            if (!create)
                return System.IO.File.OpenRead(path);
            written.Add(name);
            return new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
        }

        /// <inheritdoc />
        public IEnumerable<string> EnumerateStreamNames() {
            return written.OrderBy(n => n, StringComparer.Ordinal).ToList();
        }
    }
}
