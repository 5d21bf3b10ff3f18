using System;
using System.Security.Cryptography;
using System.Text;
using JetBrains.Annotations;

namespace AX.Text
{
    /// <summary>
    /// The text of one source, with the name of the file it came from.
    /// </summary>
    [PublicAPI]
    public class SourceText
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceText"/> class.
        /// </summary>
        /// <param name="content">The text.</param>
        /// <param name="filename">The name of the file the text came from, if any.</param>
        public SourceText([NotNull] string content, [CanBeNull] string filename = null)
        {
            Content = content ?? throw new ArgumentNullException(nameof(content));
            Filename = filename;
            Lines = new TextLineCollection(content);
        }

        /// <summary>
        /// Gets the text.
        /// </summary>
        [NotNull]
        public string Content { get; }

        /// <summary>
        /// Gets the name of the file the text came from, or <c>null</c>.
        /// </summary>
        [CanBeNull]
        public string Filename { get; }

        /// <summary>
        /// Gets the length of the text in characters.
        /// </summary>
        public int Length => Content.Length;

        /// <summary>
        /// Gets the lines of the text.
        /// </summary>
        [NotNull]
        public TextLineCollection Lines { get; }

        /// <summary>
        /// Gets the text of a span.
        /// </summary>
        /// <param name="span">The span, within the text.</param>
        /// <returns>The characters of <paramref name="span"/>.</returns>
        [NotNull]
        public string ToString(TextSpan span) => Content.Substring(span.Start, span.Length);

        /// <summary>
        /// Gets the SHA-256 checksum of the text's UTF-8 bytes.
        /// </summary>
        /// <returns>The 32 bytes of the checksum.</returns>
        [NotNull]
        public byte[] GetChecksum() => SHA256.HashData(Encoding.UTF8.GetBytes(Content));

        /// <inheritdoc />
        public override string ToString() => Content;
    }
}
