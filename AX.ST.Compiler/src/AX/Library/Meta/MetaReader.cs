/*
 * Parses a library.json into a LibraryMeta, reading the field names and shape that MetaWriter
 * writes. The listed parse and validation failures become a LibraryException; any other exception
 * passes through unchanged.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using JetBrains.Annotations;
using Version = SemanticVersioning.Version;

namespace AX.Library.Meta
{
    /// <summary>
    /// Reads the <c>library.json</c> that <see cref="MetaWriter"/> writes.
    /// </summary>
    [PublicAPI]
    public static class MetaReader
    {
        /// <summary>
        /// Reads a library's metadata.
        /// </summary>
        /// <exception cref="LibraryException">The stream holds no readable library metadata.</exception>
        [NotNull]
        public static LibraryMeta Read([NotNull] Stream stream)
        {
            try
            {
                // The whole stream is parsed up front. The document is disposed when the try block
                // ends, after all values have been read into the metadata.
                using var document = JsonDocument.Parse(stream);
                var root = document.RootElement;
                // A missing key makes GetProperty throw KeyNotFoundException, and a value of the
                // wrong JSON kind makes GetString throw InvalidOperationException. For example,
                // "buildConfig": null gives a null string, and the constructor's
                // ArgumentNullException, which is an ArgumentException, is rethrown as a
                // LibraryException.
                return new LibraryMeta(root.GetProperty("buildConfig").GetString(),
                    Version.Parse(root.GetProperty("frontendVersion").GetString()),
                    ReadId(root),
                    root.GetProperty("references").EnumerateArray().Select(ReadId).ToArray(),
                    Version.Parse(root.GetProperty("compilerVersion").GetString()));
            }
            catch (Exception ex) when (ex is JsonException || ex is InvalidOperationException || ex is ArgumentException
                                       || ex is FormatException || ex is System.Collections.Generic.KeyNotFoundException)
            {
                throw new LibraryException("Library metadata is not readable: " + ex.Message);
            }
        }

        /// <summary>
        /// The root object holds the library's own name and version in the same shape as each entry
        /// of references, so one reader serves both.
        /// </summary>
        private static LibraryId ReadId(JsonElement element)
            => new LibraryId(element.GetProperty("name").GetString(), Version.Parse(element.GetProperty("version").GetString()));
    }
}
