using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// A target back-end: makes the modules into which the compiler lowers a semantic tree.
    /// </summary>
    [PublicAPI]
    public interface IBuilder
    {
        /// <summary>
        /// The name of the target; inline assembly is emitted only for a language of this name.
        /// </summary>
        [NotNull]
        string TargetId { get; }

        /// <summary>
        /// Starts a module of the given name; one compile makes one module.
        /// </summary>
        [NotNull]
        IModule AddModule(in FullyQualifiedName name);
    }
}
