using System.IO;
using System.Text;
using AX.Languages.Iec.Symbols.V1;
using Google.Protobuf;
using JetBrains.Annotations;

namespace AX.Languages.Iec.Symbols.Serialization
{
    /// <summary>
    /// Writes symbol information in the JSON mapping of its protocol buffers schema.
    /// </summary>
    [PublicAPI]
    public static class Json
    {
        private static readonly JsonFormatter Formatter = new JsonFormatter(JsonFormatter.Settings.Default.WithIndentation());

        /// <summary>
        /// Writes the symbol information to the stream as UTF-8 JSON; the stream stays open.
        /// </summary>
        public static void Write([NotNull] SymbolInfo symbolInfo, [NotNull] Stream output)
        {
            using var writer = new StreamWriter(output, new UTF8Encoding(false), 4096, leaveOpen: true);
            Formatter.Format(symbolInfo, writer);
        }
    }
}
