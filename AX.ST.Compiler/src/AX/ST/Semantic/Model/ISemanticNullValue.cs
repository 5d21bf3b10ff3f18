using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// The NULL literal; it is constant and its type is <c>NullTypeDeclaration.Instance</c>.
    /// </summary>
    [PublicAPI]
    public interface ISemanticNullValue : ISemanticExpression
    {
    }
}
