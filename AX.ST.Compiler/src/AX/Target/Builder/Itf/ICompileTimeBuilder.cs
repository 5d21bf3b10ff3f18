using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Builds constant expressions for initializers.
    /// </summary>
    [PublicAPI]
    public interface ICompileTimeBuilder
    {
        /// <summary>
        /// The address of a global instance converted to a base type or an interface.
        /// </summary>
        [NotNull]
        IValue CreateInstanceConvert([NotNull] IType targetType, [NotNull] IType sourceType, [NotNull] IValue value);
    }
}
