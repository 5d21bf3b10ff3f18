using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Binds a class's functions to the slots of an interface it implements.
    /// </summary>
    [PublicAPI]
    public interface IImplementationResolver
    {
        /// <summary>
        /// Puts each implementing function into the slot of the interface.
        /// </summary>
        void BindImplementations([NotNull] IType interfaceType, [NotNull] IEnumerable<(int Index, IFunction Function)> implementations);
    }
}
