using System.Collections.Generic;
using System.Linq;
using AX.Text;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Read-only view of a staff syntax tree. A syntax tree has a compilation unit root and one or more namespace
    /// declarations.
    /// </summary>
    /// <see cref="ISyntaxNode"/>
    [PublicAPI]
    public interface ISyntaxTree
    {
        /// <summary>
        /// Gets the filename of the source text.
        /// </summary>
        /// <returns> The filename of the source text. </returns>
        [CanBeNull]
        string Filename { get; }

        /// <summary>
        /// Gets the root node of the syntax tree.
        /// </summary>
        /// <returns> The root node of the syntax tree. </returns>
        [NotNull]
        ISyntaxNode GetRoot();

        /// <summary>
        /// Gets the underlying text that this syntax tree was parsed from.The text may be a subset of the text text
        /// corresponding to this entire syntax tree.
        /// </summary>
        /// <returns> The source text of the syntax tree. </returns>
        [NotNull]
        SourceText GetText();

        /// <summary>
        /// Gets the diagnostics in this syntax tree.
        /// </summary>
        IReadOnlyCollection<Diagnostic> GetDiagnostics();
        /// <summary>
        /// Gets the diagnostics of the given severity in this syntax tree.
        /// </summary>
        IReadOnlyCollection<Diagnostic> GetDiagnostics(DiagnosticSeverity severity);

        /// <summary>
        /// Returns true if this syntax tree has a diagnostic in it.
        /// </summary>
        bool HasDiagnostics { get; }

        /// <summary>
        /// Returns true if this syntax tree has diagnostics of the given severity in it
        /// </summary>
        bool HasDiagnosticsOfSeverity(DiagnosticSeverity severity);

        /// <summary>
        /// Gets the syntax node at the specified global position in this syntax tree
        /// </summary>
        /// <param name="globalPosition"> A position in the text. </param>
        /// <returns> The syntax node. </returns>
        [CanBeNull]
        ISyntaxNode FindByGlobalPosition(int globalPosition);

        /// <summary>
        ///  Gets the syntax node at the specified global position in this syntax tree
        /// </summary>
        /// <param name="globalPosition"> A position in the text. </param>
        /// <param name="excludeTrivia">
        /// Will not look inside leading and trailing trivia of the leaf node (necessary for finding trivia, so use
        /// with caution).
        /// </param>
        /// <returns> The syntax node. </returns>
        [CanBeNull]
        ISyntaxNode FindByGlobalPosition(int globalPosition, bool excludeTrivia);
    }
}
