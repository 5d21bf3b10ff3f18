using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Builds the descriptor of a class: its base class, virtual table and interfaces.
    /// </summary>
    [PublicAPI]
    public interface IClassDescriptorBuilder
    {
        /// <summary>
        /// Sets the class this one extends.
        /// </summary>
        void SetBaseClass([NotNull] IType baseClass);

        /// <summary>
        /// Sets the number of slots of the virtual table.
        /// </summary>
        void SetVirtualFunctionCount(int count);

        /// <summary>
        /// Adds an implemented interface; the resolver binds its functions.
        /// </summary>
        [NotNull]
        IImplementationResolver AddInterface([NotNull] IType interfaceType);

        /// <summary>
        /// Completes the descriptor; the resolver fills the virtual table.
        /// </summary>
        [NotNull]
        IVirtualFunctionResolver Build();
    }
}
