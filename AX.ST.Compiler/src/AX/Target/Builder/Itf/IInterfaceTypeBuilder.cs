using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Builds an interface type.
    /// </summary>
    [PublicAPI]
    public interface IInterfaceTypeBuilder
    {
        /// <summary>
        /// Adds an attribute to the type.
        /// </summary>
        void AddAttribute(in Attribute attribute);

        /// <summary>
        /// Adds an interface this one extends.
        /// </summary>
        void AddBaseInterface([NotNull] IType baseInterface);

        /// <summary>
        /// Sets the number of slots of the interface's function table.
        /// </summary>
        void SetFunctionCount(int count);

        /// <summary>
        /// The type as declared but not yet built.
        /// </summary>
        [NotNull]
        IType GetForwardDeclaration();

        /// <summary>
        /// Completes the type; the resolver fills its function table.
        /// </summary>
        (IType Type, IVirtualFunctionResolver Resolver) Build();
    }
}
