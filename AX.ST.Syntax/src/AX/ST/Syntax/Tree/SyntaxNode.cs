using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using AX.Text;

using JetBrains.Annotations;

namespace AX.ST.Syntax.Tree
{
    /// <summary>The base class for syntax node C# objects.</summary>
    /// <seealso cref="ISyntaxNode"/>
    /// <seealso cref="Internal.ISyntaxNodeEdit"/>
    abstract class SyntaxNode : ISyntaxNode, Internal.ISyntaxNodeEdit
    {
        /// <summary>Initializes a new instance of the <see cref="SyntaxNode"/> class.</summary>
        /// <param name="sourceText">The <see cref="SourceText"/>.</param>
        protected SyntaxNode([NotNull] SourceText sourceText)
        {
            SourceText = sourceText;

            lazyLocation = new Lazy<Location>(ExtractSourceLocation);
            lazyTokens = new Lazy<IEnumerable<ISyntaxToken>>(ExtractTokens);
        }

        /// <summary>Gets the source text.</summary>
        [NotNull]
        private SourceText SourceText { get; }

        /// <summary>Gets the collection of unexpected tokens that error recover had to deal with.</summary>
        [CanBeNull]
        [ItemNotNull]
        private IReadOnlyCollection<ISyntaxToken> UnexpectedTokens { get; set; }

        [NotNull]
        private readonly Lazy<IEnumerable<ISyntaxToken>> lazyTokens;

        /// <summary>
        /// Gets a value indicating whether this <see cref="SyntaxNode"/>
        /// or any of its children is erroneous.
        /// </summary>
        public virtual bool HasError { get; private set; }

        [NotNull]
        private readonly Lazy<Location> lazyLocation;

        /// <summary>
        /// Gets the location of the item within the file or entered text.
        /// </summary>
        public Location Location => lazyLocation.Value;

        /// <summary>Gets the child nodes of this syntax node.</summary>
        public abstract IEnumerable<ISyntaxNode> ChildNodes { get; }

        /// <summary>Gets the count of <see cref="ChildNodes"/>.</summary>
        public int ChildNodeCount => ChildNodes.Count();

        /// <summary>Gets a value indicating whether this <see cref="SyntaxNode"/> has <see cref="ChildNodes"/>.</summary>
        public bool HasChildNodes => ChildNodeCount > 0;

        /// <summary>Gets the count of <see cref="Tokens"/>.</summary>
        public int TokenCount => Tokens.Count();

        /// <summary>
        /// Gets a value indicating whether this <see cref="SyntaxNode"/> has notable <see cref="Tokens"/>.
        /// </summary>
        public bool HasTokens => TokenCount > 0;

        /// <summary>Gets the <see cref="ISyntaxToken"/>s that belong to this syntax node.</summary>
        public IEnumerable<ISyntaxToken> Tokens => lazyTokens.Value;

        /// <summary>
        /// Gets the parent of this <see cref="ISyntaxNode"/> or <see langword="null"/> if this
        /// is the root node.
        /// </summary>
        public ISyntaxNode Parent { get; private set; }

        /// <inheritdoc/>
        public void SetParent(ISyntaxNode parent)
        {
            Parent = parent;
        }

        /// <inheritdoc/>
        public void AddUnexpectedTokens(IReadOnlyList<ISyntaxToken> unexpectedTokens)
        {
            List<ISyntaxToken> unexpected = null;

            if (UnexpectedTokens != null)
            {
                unexpected = new List<ISyntaxToken>();
                unexpected.AddRange(UnexpectedTokens);
            }

            if (unexpectedTokens != null)
            {
                if (unexpected == null)
                    unexpected = new List<ISyntaxToken>();

                unexpected.AddRange(unexpectedTokens);
            }

            UnexpectedTokens = unexpected;
        }

        /// <inheritdoc/>
        public void SetHasError(bool isErroneous)
        {
            HasError = isErroneous;
        }

        /// <summary>
        /// Gets the actual text within the source.
        /// </summary>
        public virtual string GetText()
        {
            return SourceText.ToString(Location.Span);
        }

        /// <summary>The sub-class provides the collection of bnf token hits.</summary>
        [NotNull]
        [ItemNotNull]
        protected abstract IEnumerable<ISyntaxToken> TokensInternal { get; }

        /// <summary>
        /// An integer that represents this syntax node as a <see cref="Tree.SyntaxKind"/>.
        /// </summary>
        public abstract int SyntaxKind { get; }

        /// <summary>
        /// Gets the text that names the kind of this node.
        /// </summary>
        public abstract string KindText { get; }

        /// <summary>Dispatches this node to the matching method of the visitor.</summary>
        /// <typeparam name="T">The type of the data passed along.</typeparam>
        /// <param name="visitor">The visitor.</param>
        /// <param name="data">The data passed along.</param>
        public abstract void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data);

        private IEnumerable<ISyntaxToken> ExtractTokens()
        {
            foreach (ISyntaxToken token in TokensInternal)
            {
                yield return token;
            }

            if (UnexpectedTokens != null)
            {
                foreach (ISyntaxToken token in UnexpectedTokens)
                {
                    yield return token;
                }
            }
        }

        private Location ExtractSourceLocation()
        {
            var allLocation = from t in ChildNodes
                              where t != null
                              select t.Location;

            var allTokenLocation = from t in Tokens
                where t != null
                select t.Location;

            IEnumerable<Location> allContainedLocations = allTokenLocation.Concat(allLocation);

            // Combine the spans of all sub-locations exposed through the nodes and tokens.
            (TextSpan span, TextSpan fullSpan) = CombineContainedSpans(allContainedLocations);

            return new SourceLocation(SourceText, in span, in fullSpan);
        }

        internal static (TextSpan span, TextSpan fullSpan) CombineContainedSpans(
            IEnumerable<Location> locations)
        {
            int validSpanStart = int.MaxValue;
            int validSpanEnd = -1;
            int validFullSpanStart = int.MaxValue;
            int validFullSpanEnd = -1;

            foreach (Location location in locations)
            {
                TextSpan span = location.Span;

                if (!span.IsEmpty)
                {
                    validSpanStart = Math.Min(validSpanStart, span.Start);
                    validSpanEnd = Math.Max(validSpanEnd, span.End);
                }

                TextSpan fullSpan = location.FullSpan;

                if (!fullSpan.IsEmpty)
                {
                    validFullSpanStart = Math.Min(validFullSpanStart, fullSpan.Start);
                    validFullSpanEnd = Math.Max(validFullSpanEnd, fullSpan.End);
                }
            }

            return (
                span: CreateTextSpanFromAggregateBounds(validSpanStart, validSpanEnd),
                fullSpan: CreateTextSpanFromAggregateBounds(validFullSpanStart, validFullSpanEnd)
            );
        }

        internal static TextSpan CreateTextSpanFromAggregateBounds(int start, int end)
        {
            if (end != -1 && start <= end)
                return TextSpan.FromBounds(start, end);
            return default;
        }
    }
}
