using JetBrains.Annotations;

namespace AX.Text.Diagnostics
{
    /// <summary>
    /// Receives the diagnostics of a compilation.
    /// </summary>
    [PublicAPI]
    public interface IDiagLogger
    {
        /// <summary>
        /// Reports one diagnostic.
        /// </summary>
        void Log([NotNull] Diagnostic diagnostic);
    }
}
