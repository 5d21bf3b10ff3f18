using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AX.Library;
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

        private Compilation([NotNull] [ItemNotNull] IReadOnlyCollection<ISyntaxTree> syntaxTrees, [NotNull] Settings settings)
        {
            SyntaxTrees = syntaxTrees;
            CompilationSettings = settings;
        }

        /// <summary>
        /// The syntax trees compiled.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        internal IReadOnlyCollection<ISyntaxTree> SyntaxTrees { get; }

        /// <summary>
        /// The settings of the compilation.
        /// </summary>
        [NotNull]
        internal Settings CompilationSettings { get; }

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

            // The binder that builds the semantic tree from the syntax trees is issue [E]; until it
            // is written the compilation keeps the trees and settings and has no semantic tree.
            return Task.FromResult(new Compilation(syntaxTrees, settings));
        }

        /// <summary>
        /// The diagnostics of binding.
        /// </summary>
        [NotNull]
        [ItemNotNull]
        public IEnumerable<Diagnostic> GetDiagnostics() => diagnostics;

        /// <summary>
        /// The bound model.
        /// </summary>
        [NotNull]
        public ISemanticTree GetSemanticTree() => throw new NotSupportedException("The semantic binder is not written yet (issue [E]).");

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
