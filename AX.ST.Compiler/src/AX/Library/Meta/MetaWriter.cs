using System.IO;
using System.Text.Json;
using JetBrains.Annotations;

namespace AX.Library.Meta
{
    /// <summary>
    /// Writes the <c>library.json</c> of a library.
    /// </summary>
    [PublicAPI]
    public static class MetaWriter
    {
        /// <summary>
        /// Writes the metadata as JSON: name, version, frontend and compiler version, build
        /// configuration and the referenced libraries.
        /// </summary>
        public static void Write([NotNull] Stream stream, [NotNull] LibraryMeta meta)
        {
            using var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true });
            writer.WriteStartObject();
            writer.WriteString("name", meta.LibraryId.Name);
            writer.WriteString("version", meta.LibraryId.Version.ToString());
            writer.WriteString("frontendVersion", meta.FrontendVersion.ToString());
            writer.WriteString("compilerVersion", meta.CompilerVersion.ToString());
            writer.WriteString("buildConfig", meta.BuildConfig);
            writer.WriteStartArray("references");
            foreach (var reference in meta.References)
            {
                writer.WriteStartObject();
                writer.WriteString("name", reference.Name);
                writer.WriteString("version", reference.Version.ToString());
                writer.WriteEndObject();
            }

            writer.WriteEndArray();
            writer.WriteEndObject();
        }
    }
}
