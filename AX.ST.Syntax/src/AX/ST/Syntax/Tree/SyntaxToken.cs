using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using AX.Text;

using JetBrains.Annotations;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Represents a syntax token; the lowest level syntax primitive.
    /// SyntaxTrees are full-fidelity, immutable trees that represent pristine source,
    /// with no lossy information. All whitespace, comments and every kind of iota of the original
    /// source is available.
    /// </summary>
    class SyntaxToken : ISyntaxToken
    {
        /// <summary>Gets the syntax kind.</summary>
        public int SyntaxKind { get; }

        /// <summary>Gets a value indicating whether this is missing.</summary>
        public bool IsMissing { get; }

        /// <summary>Gets a value indicating whether this is unexpected.</summary>
        public bool IsUnexpected { get; }

        /// <inheritdoc />
        public string KindText => Tree.SyntaxKind.GetKindText(SyntaxKind);

        /// <summary>
        /// Gets the token text. The text of the token excluding any trivia. This will return the
        /// same text as the Location of this token. To get the full text of this token
        /// do <see cref="FullText" /> instead.
        /// </summary>
        public string Text => location.SourceText.ToString(Location.Span);

        /// <summary>
        /// Gets the token text. The text of the token including any trivia. This will exclude any text belonging
        /// to any siblings of this instance. The text will contain all elements, please see
        /// <see cref="LeadingTrivia" /> and <see cref="TrailingTrivia" /> to get the token text
        /// at the exclusion of the trivia.
        /// </summary>
        public string FullText => location.SourceText.ToString(Location.FullSpan);

        private readonly SourceLocation location;

        /// <summary>
        /// Gets the location of the Token within the source.
        /// Note that the source location may include additional elements pertaining to
        /// error recovery.
        /// </summary>
        public Location Location => location;

        /// <inheritdoc />
        public IEnumerable<Text.Trivia> LeadingTrivia { get; }

        /// <inheritdoc />
        public IEnumerable<Text.Trivia> TrailingTrivia { get; }

        /// <summary>Creates a new instance of the <see cref="SyntaxToken"/> class.</summary>
        /// <param name="sourceText">The source text.</param>
        /// <param name="syntaxKind">The syntax kind.</param>
        /// <param name="span">The span of the main element.</param>
        /// <param name="leadingTrivia">The leading trivia.</param>
        /// <param name="trailingTrivia">The trailing trivia.</param>
        [NotNull]
        public static SyntaxToken New(
            [NotNull] SourceText sourceText,
            int syntaxKind,
            in TextSpan span,
            [CanBeNull] IReadOnlyCollection<Text.Trivia>? leadingTrivia = default,
            [CanBeNull] IReadOnlyCollection<Text.Trivia>? trailingTrivia = default)
        {
            return new SyntaxToken(sourceText, syntaxKind, in span,
                false, false, leadingTrivia, trailingTrivia);
        }

        /// <summary>Creates new missing syntax node.</summary>
        /// <param name="sourceText">The source text.</param>
        /// <param name="syntaxKind">The syntax kind.</param>
        [NotNull]
        public static SyntaxToken NewMissing(
            [NotNull] SourceText sourceText,
            int syntaxKind)
        {
            return new SyntaxToken(sourceText, syntaxKind, default,
                true, false, default, default);
        }

        /// <summary>Creates a new instance of the <see cref="SyntaxToken"/> class.</summary>
        /// <param name="sourceText">The source text.</param>
        /// <param name="syntaxKind">The syntax kind.</param>
        /// <param name="span">The span of the main element.</param>
        /// <param name="leadingTrivia">The leading trivia.</param>
        /// <param name="trailingTrivia">The trailing trivia.</param>
        [NotNull]
        public static SyntaxToken NewUnexpected(
            [NotNull] SourceText sourceText,
            int syntaxKind,
            in TextSpan span,
            [CanBeNull] IReadOnlyCollection<Text.Trivia>? leadingTrivia = default,
            [CanBeNull] IReadOnlyCollection<Text.Trivia>? trailingTrivia = default)
        {
            return new SyntaxToken(sourceText, syntaxKind, in span,
                false, true, leadingTrivia, trailingTrivia);
        }

        private SyntaxToken(
            [NotNull] SourceText sourceText,
            int syntaxKind,
            in TextSpan span,
            bool isMissing,
            bool isUnexpected,
            [CanBeNull] IReadOnlyCollection<Text.Trivia>? leadingTrivia,
            [CanBeNull] IReadOnlyCollection<Text.Trivia>? trailingTrivia)
        {
            if (sourceText == null)
                throw new ArgumentNullException(nameof(sourceText));

            if (leadingTrivia == null) leadingTrivia = Array.Empty<Text.Trivia>();
            int tokenTriviaStart;
            if (leadingTrivia.Count > 0)
            {
                tokenTriviaStart = leadingTrivia.Min(t => t.Span.Start);
            }
            else
            {
                tokenTriviaStart = span.Start;
            }

            if (trailingTrivia == null) trailingTrivia = Array.Empty<Text.Trivia>();
            int tokenTriviaEnd;
            if (trailingTrivia.Count > 0)
            {
                tokenTriviaEnd = trailingTrivia.Max(t => t.Span.End);
            }
            else
            {
                tokenTriviaEnd = span.End;
            }

            SyntaxKind = syntaxKind;
            IsMissing = isMissing;
            IsUnexpected = isUnexpected;

            LeadingTrivia = leadingTrivia;
            TrailingTrivia = trailingTrivia;

            location = !isMissing
                ? new SourceLocation(
                    sourceText,
                    in span,
                    TextSpan.FromBounds(tokenTriviaStart, tokenTriviaEnd))
                : new SourceLocation(sourceText, in span, in span);
        }
    }
}
