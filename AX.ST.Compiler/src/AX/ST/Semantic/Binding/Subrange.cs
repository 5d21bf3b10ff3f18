using AX.ST.Semantic.Model;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A CASE label: one value, or a range <c>lower..upper</c>.
    /// </summary>
    internal sealed class Subrange : ISemanticSubrange
    {
        public Subrange([NotNull] ISemanticExpression lower, [CanBeNull] ISemanticExpression upper)
        {
            Lower = lower;
            Upper = upper;
        }

        /// <inheritdoc />
        public ISemanticExpression Lower { get; }

        /// <inheritdoc />
        public ISemanticExpression Upper { get; }
    }
}
