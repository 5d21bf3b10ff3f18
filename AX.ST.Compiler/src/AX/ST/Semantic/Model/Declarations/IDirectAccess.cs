using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A direct address <c>%I</c>, <c>%Q</c> or <c>%M</c> of a located variable.
    /// </summary>
    [PublicAPI]
    public interface IDirectAccess
    {
        /// <summary>The memory area.</summary>
        DirectAccessArea Area { get; }

        /// <summary>The position within the area, in bits.</summary>
        long BitOffset { get; }
    }
}
