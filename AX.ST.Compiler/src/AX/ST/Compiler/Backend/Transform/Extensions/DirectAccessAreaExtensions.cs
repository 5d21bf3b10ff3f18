using AX.ST.Semantic.Model.Declarations;
using AX.Target.Builder.Itf;

namespace AX.ST.Compiler.Backend.Transform.Extensions
{
    /// <summary>
    /// Maps the semantic memory areas of direct addresses to the builder's.
    /// </summary>
    internal static class DirectAccessAreaExtensions
    {
        /// <summary>The builder's memory area for <c>%I</c>, <c>%Q</c> and <c>%M</c>.</summary>
        public static GlobalMemoryArea ToGlobalMemoryArea(this DirectAccessArea area)
        {
            switch (area)
            {
                case DirectAccessArea.Input:
                    return GlobalMemoryArea.Input;
                case DirectAccessArea.Output:
                    return GlobalMemoryArea.Output;
                default:
                    return GlobalMemoryArea.Memory;
            }
        }
    }
}
