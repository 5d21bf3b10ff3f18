using System;
using AX.Text.Analyzer;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Analyzer
{
    /// <summary>
    /// An analyzer that checks a semantic compilation after binding.
    /// </summary>
    [PublicAPI]
    public interface ISemanticAnalyzer : IAnalyzer
    {
        /// <summary>
        /// Checks the compilation and reports what it finds.
        /// </summary>
        void Analyze([NotNull] Compilation compilation, [NotNull] Action<Diagnostic> report);
    }
}
