using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace AX.IoAbstraction.File {
    /// <summary>
    /// An output whose streams are the files of one folder.
    /// </summary>
    [PublicAPI]
    public sealed class FolderOutput : IOutput {
        [NotNull]
        private readonly string folder;

        /// <summary>
        /// Initializes a new instance of the <see cref="FolderOutput"/> class.
        /// </summary>
        /// <param name="folder">The folder; it must exist.</param>
        public FolderOutput([NotNull] string folder) {
            this.folder = folder ?? throw new ArgumentNullException(nameof(folder));
        }

        /// <inheritdoc />
        public Stream CreateOrOpenStream(string name, bool write = true, bool truncate = true) {
            string path = Path.Combine(folder, name);
            if (!write)
                return System.IO.File.OpenRead(path);
            return new FileStream(path, truncate ? FileMode.Create : FileMode.OpenOrCreate, FileAccess.ReadWrite);
        }

        /// <inheritdoc />
        public IEnumerable<string> EnumerateStreamNames() {
            return Directory.EnumerateFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToList();
        }
    }
}
