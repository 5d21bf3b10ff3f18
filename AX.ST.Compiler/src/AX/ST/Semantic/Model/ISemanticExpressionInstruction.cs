using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An expression used as a statement, such as a call.
    /// </summary>
    [PublicAPI]
    public interface ISemanticExpressionInstruction : ISemanticInstruction
    {
        /// <summary>The expression.</summary>
        [NotNull]
        ISemanticExpression Expression { get; }
    }
}
