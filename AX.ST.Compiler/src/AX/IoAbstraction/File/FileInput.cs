using AX.Text;
using JetBrains.Annotations;
using System;

namespace AX.IoAbstraction.File {
    /// <summary>
    /// A source file read into memory.
    /// </summary>
    [PublicAPI]
    public sealed class FileInput : IInput {
        /// <summary>
        /// Initializes a new instance of the <see cref="FileInput"/> class.
        /// </summary>
        /// <param name="content">The text of the file, with its file name.</param>
        public FileInput([NotNull] SourceText content) {
            Content = content ?? throw new ArgumentNullException(nameof(content));
        }

        /// <inheritdoc />
        public SourceText Content { get; }
    }
}
