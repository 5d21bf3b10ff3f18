using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Init
{
    /// <summary>
    /// An initial value given by an expression.
    /// </summary>
    [PublicAPI]
    public interface ISemanticInitializerExpression : ISemanticInitializer
    {
        /// <summary>The expression.</summary>
        [NotNull]
        ISemanticExpression Expression { get; }
    }
}
