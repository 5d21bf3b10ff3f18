using JetBrains.Annotations;

namespace AX.Text.Analyzer
{
    /// <summary>
    /// An analyzer with a result that a target builder may take.
    /// </summary>
    [PublicAPI]
    public interface IAnalyzerWithResult : IAnalyzer
    {
        /// <summary>
        /// The name under which a builder asks for the result.
        /// </summary>
        [NotNull]
        string ResultName { get; }

        /// <summary>
        /// The result.
        /// </summary>
        [CanBeNull]
        object AnalyzerResult();
    }
}
