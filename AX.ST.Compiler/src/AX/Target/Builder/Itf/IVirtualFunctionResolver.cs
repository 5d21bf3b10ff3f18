using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Fills a virtual table.
    /// </summary>
    [PublicAPI]
    public interface IVirtualFunctionResolver
    {
        /// <summary>
        /// Puts each function into its slot.
        /// </summary>
        void ResolveVirtualFunctions([NotNull] IEnumerable<(int Index, IFunction Function)> entries);
    }
}
