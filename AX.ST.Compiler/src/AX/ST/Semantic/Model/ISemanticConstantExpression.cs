using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A constant expression, such as a literal.
    /// </summary>
    [PublicAPI]
    public interface ISemanticConstantExpression : ISemanticExpression
    {
    }
}
