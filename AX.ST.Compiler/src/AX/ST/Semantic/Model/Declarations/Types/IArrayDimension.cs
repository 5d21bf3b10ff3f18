using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// One dimension of an array type.
    /// </summary>
    [PublicAPI]
    public interface IArrayDimension
    {
        /// <summary>The lower bound.</summary>
        long LowerBoundValue { get; }

        /// <summary>The upper bound.</summary>
        long UpperBoundValue { get; }
    }
}
