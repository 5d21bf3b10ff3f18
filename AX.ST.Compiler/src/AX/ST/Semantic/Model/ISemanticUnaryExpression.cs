using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An operation on one operand.
    /// </summary>
    [PublicAPI]
    public interface ISemanticUnaryExpression : ISemanticExpression
    {
        /// <summary>The operation.</summary>
        SemanticUnaryExpressionKind Kind { get; }

        /// <summary>The operand.</summary>
        [NotNull]
        ISemanticExpression Operand { get; }
    }
}
