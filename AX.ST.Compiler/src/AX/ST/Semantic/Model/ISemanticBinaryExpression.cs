using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An operation on two operands.
    /// </summary>
    [PublicAPI]
    public interface ISemanticBinaryExpression : ISemanticExpression
    {
        /// <summary>The operation.</summary>
        SemanticBinaryExpressionKind Kind { get; }

        /// <summary>The left operand.</summary>
        [NotNull]
        ISemanticExpression Left { get; }

        /// <summary>The right operand.</summary>
        [NotNull]
        ISemanticExpression Right { get; }
    }
}
