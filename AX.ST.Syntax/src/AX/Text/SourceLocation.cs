using System;
using JetBrains.Annotations;

namespace AX.Text
{
    /// <summary>
    /// A span of a <see cref="AX.Text.SourceText"/>.
    /// </summary>
    [PublicAPI]
    public sealed class SourceLocation : Location
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceLocation"/> class.
        /// </summary>
        /// <param name="sourceText">The text the span lies in.</param>
        /// <param name="span">The span of the element, without its trivia.</param>
        /// <param name="fullSpan">The span of the element, with its trivia.</param>
        public SourceLocation([NotNull] SourceText sourceText, in TextSpan span, in TextSpan fullSpan)
        {
            SourceText = sourceText ?? throw new ArgumentNullException(nameof(sourceText));
            Span = span;
            FullSpan = fullSpan;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SourceLocation"/> class for an element without trivia.
        /// </summary>
        public SourceLocation([NotNull] SourceText sourceText, in TextSpan span)
            : this(sourceText, span, span)
        {
        }

        /// <summary>
        /// Gets the text the span lies in.
        /// </summary>
        [NotNull]
        public SourceText SourceText { get; }

        /// <inheritdoc />
        public override LocationKind Kind => LocationKind.SourceFile;

        /// <inheritdoc />
        public override TextSpan Span { get; }

        /// <inheritdoc />
        public override TextSpan FullSpan { get; }

        /// <inheritdoc />
        public override FileLinePositionSpan GetLineSpan()
            => new FileLinePositionSpan(SourceText.Filename,
                SourceText.Lines.GetLinePosition(Span.Start),
                SourceText.Lines.GetLinePosition(Span.End));
    }
}
