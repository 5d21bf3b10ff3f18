using AX.ST.Semantic.Model.Declarations.Types;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The bounds of one dimension of an array, or <c>*</c>.
    /// </summary>
    internal sealed class ArrayDimension : IArrayDimension
    {
        public ArrayDimension(long lowerBoundValue, long upperBoundValue, bool isStar)
        {
            LowerBoundValue = lowerBoundValue;
            UpperBoundValue = upperBoundValue;
            IsStar = isStar;
        }

        /// <inheritdoc />
        public long LowerBoundValue { get; }

        /// <inheritdoc />
        public long UpperBoundValue { get; }

        /// <summary>Gets whether the bounds are those of the array given (<c>*</c>).</summary>
        public bool IsStar { get; }

        /// <inheritdoc />
        public override string ToString() => IsStar ? "*" : LowerBoundValue + ".." + UpperBoundValue;
    }
}
