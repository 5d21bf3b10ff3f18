using System;
using System.Collections.Generic;
using System.Linq;
using AX.Text;
using JetBrains.Annotations;
using Trivias = AX.ST.Syntax.Text.Trivia;
using AX.Text.Diagnostics;

namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Read-only view of a staff syntax token <para/>
    ///
    /// A staff syntax token represents a terminal in the input text.<para/>
    /// 
    /// </summary>
    [PublicAPI]
    public interface ISyntaxToken
    {
        /// <summary>
        /// Gets the kind of this node <para/>
        /// E.g. <see cref="SyntaxKind.IdentToken"/>.
        /// </summary>
        /// <returns> The kind of this node. </returns>
        int SyntaxKind { get; }

        /// <summary>
        /// Returns a textual representation of the syntax token <para/>
        /// E.g. "ClassConstructorDecl".
        /// </summary>
        /// <returns> String representation of the kind. </returns>
        [NotNull]
        string KindText { get; }

        /// <summary>
        /// Gets the text <para/>
        /// The text that this syntax token represents
        /// </summary>
        /// <returns> The text of this token. </returns>
        [NotNull]
        string Text { get; }

        /// <summary>
        /// Gets the full text <para/>
        /// The full text of this syntax token includes tokens' leading and trailing trivia
        /// </summary>
        /// <returns>The full text of this token</returns>
        [NotNull]
        string FullText { get; }

        /// <summary>
        /// Gets the location <para/>
        /// The location that this syntax token appears in the source text.
        /// </summary>
        /// <returns> The location of this node. </returns>
        Location Location { get; }

        /// <summary>
        /// Gets true if this token is a missing token <para/>
        /// Missing tokens have a length of 0 and resulted from the parser inserting a missing token into the syntax
        /// tree. All appropriate diagnostics are used as well.
        /// </summary>
        bool IsMissing { get; }

        /// <summary>
        /// Gets true if this token is an unexpected token  
        /// Unexpected tokens result form the scanner generating a token, that is unknown to the parser.
        /// </summary>
        bool IsUnexpected { get; }

        /// <summary>
        /// Gets the leading trivia associated with this token.
        /// </summary>
        /// <returns> The leading trivia. </returns>
        [CanBeNull]
        IEnumerable<Trivias> LeadingTrivia { get; }

        /// <summary>
        /// Gets the trailing trivia associated with this token.
        /// </summary>
        /// <returns> The trailing trivia. </returns>
        [CanBeNull]
        IEnumerable<Trivias> TrailingTrivia { get; }
    }
}
