using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A member access <c>a.b</c>.
    /// </summary>
    [PublicAPI]
    public interface ISemanticMemberAccessExpression : ISemanticExpression
    {
        /// <summary>The expression whose member is accessed.</summary>
        [NotNull]
        ISemanticExpression Lhs { get; }

        /// <summary>The member, relative to <see cref="Lhs"/>.</summary>
        [NotNull]
        ISemanticExpression Member { get; }
    }
}
