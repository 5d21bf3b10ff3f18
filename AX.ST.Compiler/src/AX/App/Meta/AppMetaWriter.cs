using System.IO;
using System.Text.Json;
using JetBrains.Annotations;

namespace AX.App.Meta
{
    /// <summary>
    /// Writes the <c>app.json</c> of an application.
    /// </summary>
    [PublicAPI]
    public static class AppMetaWriter
    {
        /// <summary>
        /// Writes the metadata as JSON: name, version, frontend version and build configuration.
        /// </summary>
        public static void Write([NotNull] Stream stream, [NotNull] AppMeta meta)
        {
            using var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true });
            writer.WriteStartObject();
            writer.WriteString("name", meta.Name);
            writer.WriteString("version", meta.Version.ToString());
            writer.WriteString("frontendVersion", meta.FrontendVersion.ToString());
            writer.WriteString("buildConfig", meta.AppBuildConfig);
            writer.WriteEndObject();
        }
    }
}
