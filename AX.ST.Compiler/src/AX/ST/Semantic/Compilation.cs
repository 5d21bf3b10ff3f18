using System;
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
    /// The semantic compilation of a set of syntax trees: the bound model and its diagnostics.
    /// </summary>
    [PublicAPI]
    public sealed class Compilation
    {
        private readonly List<Diagnostic> diagnostics = new List<Diagnostic>();

        [NotNull]
        private readonly ISemanticTree semanticTree;

        private Compilation([NotNull] [ItemNotNull] IReadOnlyCollection<ISyntaxTree> syntaxTrees, [NotNull] Settings settings)
        {
            semanticTree = Binder.Bind(syntaxTrees, settings.Libraries, settings.Options, diagnostics);
        }

        /// <summary>
        /// Compiles the syntax trees.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        public static Task<Compilation> Create([NotNull] [ItemNotNull] IReadOnlyCollection<ISyntaxTree> syntaxTrees, [NotNull] Settings settings)
        {
            if (syntaxTrees == null)
                throw new ArgumentNullException(nameof(syntaxTrees));
            if (settings == null)
                throw new ArgumentNullException(nameof(settings));

            return Task.Run(() => new Compilation(syntaxTrees, settings));
        }

        /// <summary>
        /// The diagnostics of binding.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        public IEnumerable<Diagnostic> GetDiagnostics() => diagnostics;

        /// <summary>
        /// The bound model; the same tree each time.
        /// </summary>
        [NotNull]
        public ISemanticTree GetSemanticTree() => semanticTree;

        /// <summary>
        /// What a compilation is given besides its syntax trees.
        /// </summary>
        [PublicAPI]
        public sealed class Settings
        {
            /// <summary>
            /// Creates the settings.
            /// </summary>
            /// <param name="libraries">The referenced libraries.</param>
            /// <param name="enabledFeatures">The language features switched on.</param>
            /// <param name="options">The options.</param>
            public Settings([NotNull] ILibraryProvider libraries, FeatureFlags enabledFeatures, SemanticOptions options)
            {
                Libraries = libraries ?? throw new ArgumentNullException(nameof(libraries));
                EnabledFeatures = enabledFeatures;
                Options = options;
            }

            /// <summary>The referenced libraries.</summary>
            [NotNull]
            public ILibraryProvider Libraries { get; }

            /// <summary>The language features switched on.</summary>
            public FeatureFlags EnabledFeatures { get; }

            /// <summary>The options.</summary>
            public SemanticOptions Options { get; }
        }
    }
}
