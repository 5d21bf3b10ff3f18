using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A value of a named-value type <c>TYPE E : INT (A := 1) END_TYPE</c>.
    /// </summary>
    [PublicAPI]
    public interface INamedValueDeclaration : IDeclaration
    {
        /// <summary>The constant value.</summary>
        [NotNull]
        ISemanticExpression Value { get; }
    }
}
