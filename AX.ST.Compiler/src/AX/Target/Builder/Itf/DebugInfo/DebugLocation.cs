using JetBrains.Annotations;

namespace AX.Target.Builder.Itf.DebugInfo
{
    /// <summary>
    /// A position in a source file for debug information; lines and columns count from 1.
    /// </summary>
    [PublicAPI]
    public sealed class DebugLocation
    {
        /// <summary>
        /// No source position (built-in or library content).
        /// </summary>
        [NotNull]
        public static DebugLocation None { get; } = new DebugLocation(null, 0, 0, 0, 0, null);

        /// <summary>
        /// Creates a location.
        /// </summary>
        /// <param name="file">The source file's name.</param>
        /// <param name="startLine">The first line.</param>
        /// <param name="startColumn">The first column.</param>
        /// <param name="endLine">The last line.</param>
        /// <param name="endColumn">The last column.</param>
        /// <param name="checksum">The checksum of the source file's text, or null.</param>
        public DebugLocation([CanBeNull] string file, int startLine, int startColumn, int endLine, int endColumn, [CanBeNull] byte[] checksum)
        {
            File = file;
            StartLine = startLine;
            StartColumn = startColumn;
            EndLine = endLine;
            EndColumn = endColumn;
            Checksum = checksum;
        }

        /// <summary>The source file's name; null for <see cref="None"/>.</summary>
        [CanBeNull]
        public string File { get; }

        /// <summary>The first line.</summary>
        public int StartLine { get; }

        /// <summary>The first column.</summary>
        public int StartColumn { get; }

        /// <summary>The last line.</summary>
        public int EndLine { get; }

        /// <summary>The last column.</summary>
        public int EndColumn { get; }

        /// <summary>The checksum of the source file's text, or null.</summary>
        [CanBeNull]
        public byte[] Checksum { get; }

        /// <summary>
        /// <c>file(line,column)</c>, or <c>none</c>.
        /// </summary>
        public override string ToString() => File == null ? "none" : $"{File}({StartLine},{StartColumn})";
    }
}
