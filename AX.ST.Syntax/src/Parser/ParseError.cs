/*
 * Immutable record of one parse error holding the line, the column and a required message; the
 * constructor throws ArgumentNullException for a null message.
 */
namespace AX.ST.Syntax.Parser
{
    using System;
    using JetBrains.Annotations;

    internal readonly struct ParseError
    {
        internal ParseError(int line, int charPositionInLine, [NotNull] string message)
        {
            Line = line;
            Position = charPositionInLine;
            Message = message ?? throw new ArgumentNullException(nameof(message));
        }

        public int Line { get; }

        public int Position { get; }

        [NotNull, LocalizationRequired]
        public string Message { get; }

        public override string ToString()
        {
            // Formats as "[line, position] message", for example "[3, 5] msg".
            return $"[{Line}, {Position}] {Message}";
        }
    }
}
