using System;
using JetBrains.Annotations;
using AX.Text;
using AX.ST.Syntax.Tree;

namespace AX.ST.Syntax.Text
{
    /// <summary>
    /// Represents a part of the program which is not part of the main stream syntax tree.
    /// </summary>
    [PublicAPI]
    public readonly partial struct Trivia : IEquatable<Trivia>
    {
        #region Properties

        /// <summary>
        /// Gets the kind of syntax element this trivia represents. This is the same value as <see cref="SyntaxTree"/> uses for tokens.
        /// </summary>
        /// <value>
        /// The kind of token represented by this token.
        /// </value>
        public int SyntaxKind { get; }

        /// <summary>
        /// Gets the position and length of this trivia in its source text.
        /// </summary>
        /// <value>
        /// A <see cref="TextSpan"/> containing the start position, end position and length of this trivia in its source text.
        /// </value>
        public TextSpan Span { get; }

        /// <summary>
        /// Gets the content of this trivia.
        /// </summary>
        /// <value>
        /// A <see cref="string"/> containing the source text content of this trivia.
        /// </value>
        public string Content => ToString();

        /// <summary>
        /// Gets the source text this trivia is part of.
        /// </summary>
        /// <value>
        /// A <see cref="SourceText"/> containing the source text this trivia is part of.
        /// </value>
        public SourceText SourceText { get; }

        /// <summary>
        /// Gets the name of the <see cref="SyntaxKind"/> of this trivia.
        /// </summary>
        /// <value>
        /// The name of this trivia's <see cref="SyntaxKind"/>.
        /// </value>
        public string KindText => ST.Syntax.Tree.SyntaxKind.GetKindText(SyntaxKind);
        #endregion

        #region Construction
        /// <summary>
        /// Initializes a new instance of the <see cref="Trivia"/> struct.
        /// </summary>
        /// <param name="sourceText">The <see cref="SourceText"/> this trivia is part of.</param>
        /// <param name="syntaxKind">The <see cref="SyntaxKind"/> of this trivia.</param>
        /// <param name="span">The <see cref="TextSpan"/> of this trivia in <paramref name="sourceText"/>.</param>
        public Trivia([NotNull] SourceText sourceText, int syntaxKind, in TextSpan span)
        {
            if (sourceText == null)
                throw new ArgumentNullException(nameof(sourceText));

            if (span.Start > sourceText.Length || span.End > sourceText.Length)
                throw new ArgumentOutOfRangeException(nameof(span));

            SourceText = sourceText;
            SyntaxKind = syntaxKind;
            Span = span;
        }
        #endregion

        #region Operators
        public override string ToString()
        {
            return SourceText.Length == 0 ? string.Empty : SourceText.ToString(Span);
        }
        #endregion

        #region Overrides
        public override bool Equals(object obj)
        {
            return obj is Trivia trivia && Equals(trivia);
        }

        public override int GetHashCode() => unchecked(((SourceText.GetHashCode() * 397 ^ SyntaxKind) * 397 ^ Span.Start) * 397 ^ Span.End);

        public bool Equals(Trivia other) => SourceText == other.SourceText && SyntaxKind == other.SyntaxKind && Span.Equals(other.Span);

        public static bool operator ==(in Trivia left, in Trivia right) => Equals(left, right);

        public static bool operator !=(in Trivia left, in Trivia right) => !Equals(left, right);
        #endregion
    }
}
