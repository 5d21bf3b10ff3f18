using JetBrains.Annotations;

namespace AX.Target.Builder.Itf.DebugInfo
{
    /// <summary>
    /// Builds the debug information of a module.
    /// </summary>
    [PublicAPI]
    public interface IDebugInfoBuilder
    {
        /// <summary>
        /// The module's outermost scope.
        /// </summary>
        [NotNull]
        IDebugScope GetRootScope();
    }
}
