using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Text
{
    /// <summary>
    /// The lines of a <see cref="SourceText"/>: maps between character offsets and line positions.
    /// </summary>
    [PublicAPI]
    public sealed class TextLineCollection
    {
        /// <summary>The offset at which each line starts.</summary>
        [NotNull]
        private readonly int[] lineStarts;

        internal TextLineCollection([NotNull] string content)
        {
            var starts = new List<int> { 0 };
            for (int i = 0; i < content.Length; i++)
            {
                if (content[i] == '\r' && i + 1 < content.Length && content[i + 1] == '\n')
                    i++;
                if (content[i] == '\n' || content[i] == '\r')
                    starts.Add(i + 1);
            }

            lineStarts = starts.ToArray();
        }

        /// <summary>
        /// Gets the character offset of a line position.
        /// </summary>
        /// <param name="position">The zero-based line and character.</param>
        /// <returns>The offset from the start of the text.</returns>
        public int GetPosition(LinePosition position)
        {
            int line = Math.Clamp(position.Line, 0, lineStarts.Length - 1);
            return lineStarts[line] + position.Character;
        }

        /// <summary>
        /// Gets the line position of a character offset.
        /// </summary>
        /// <param name="position">The offset from the start of the text.</param>
        /// <returns>The zero-based line and character.</returns>
        public LinePosition GetLinePosition(int position)
        {
            int line = Array.BinarySearch(lineStarts, position);
            if (line < 0)
                line = ~line - 1;
            return new LinePosition(line, position - lineStarts[line]);
        }
    }
}
