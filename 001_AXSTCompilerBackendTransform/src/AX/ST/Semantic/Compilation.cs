using System.Collections.Generic;
using System.Threading.Tasks;
using AX.Library;
using AX.ST.Semantic.Binding;
using AX.ST.Semantic.Tree;
using AX.ST.Syntax.Tree;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Semantic
{
    /// <summary>
    /// The semantic compilation of a set of syntax trees: the bound semantic tree and what could not be bound.
    /// </summary>
    [PublicAPI]
    public sealed class Compilation
    {
        private readonly List<Diagnostic> diagnostics = new();

        private readonly ISemanticTree semanticTree;

        private Compilation([NotNull] IReadOnlyCollection<ISyntaxTree> syntaxTrees, [NotNull] Settings settings)
        {
            semanticTree = Binder.Bind(syntaxTrees, settings.Options, diagnostics);
        }

        /// <summary>Binds the syntax trees.</summary>
        /// <param name="syntaxTrees">The parsed files.</param>
        /// <param name="settings">The libraries, features and options to bind with.</param>
        /// <returns>The compilation.</returns>
        [NotNull]
        public static Task<Compilation> Create([NotNull] IReadOnlyCollection<ISyntaxTree> syntaxTrees, [NotNull] Settings settings) =>
            Task.Run(() => new Compilation(syntaxTrees, settings));

        /// <summary>Gets what could not be bound, and the warnings.</summary>
        [NotNull]
        public IEnumerable<Diagnostic> GetDiagnostics() => diagnostics;

        /// <summary>Gets the bound semantic tree; the same tree each time.</summary>
        [NotNull]
        public ISemanticTree GetSemanticTree() => semanticTree;

        /// <summary>
        /// What a compilation binds with.
        /// </summary>
        [PublicAPI]
        public sealed class Settings
        {
            /// <summary>Initializes a new instance of the <see cref="Settings"/> class.</summary>
            /// <param name="libraries">The referenced libraries.</param>
            /// <param name="enabledFeatures">The language features enabled.</param>
            /// <param name="options">The options.</param>
            public Settings([NotNull] ILibraryProvider libraries, FeatureFlags enabledFeatures, SemanticOptions options)
            {
                Libraries = libraries;
                EnabledFeatures = enabledFeatures;
                Options = options;
            }

            /// <summary>Gets the referenced libraries.</summary>
            [NotNull]
            public ILibraryProvider Libraries { get; }

            /// <summary>Gets the language features enabled.</summary>
            public FeatureFlags EnabledFeatures { get; }

            /// <summary>Gets the options.</summary>
            public SemanticOptions Options { get; }
        }
    }
}
