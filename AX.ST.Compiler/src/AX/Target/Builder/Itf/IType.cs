using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// A type of the target.
    /// </summary>
    [PublicAPI]
    public interface IType
    {
        /// <summary>
        /// The type's name.
        /// </summary>
        FullyQualifiedName Name { get; }

        /// <summary>
        /// The type's default value: zero, or NULL for references and interfaces.
        /// </summary>
        [NotNull]
        IInitializer DefaultInitializer { get; }
    }
}
