using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A CASE label: one value (<see cref="Lower"/> alone) or a range <c>Lower..Upper</c>.
    /// </summary>
    [PublicAPI]
    public interface ISemanticSubrange
    {
        /// <summary>The value, or the lower end of the range.</summary>
        [NotNull]
        ISemanticExpression Lower { get; }

        /// <summary>The upper end of the range, or null for a single value.</summary>
        [CanBeNull]
        ISemanticExpression Upper { get; }
    }
}
