using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A call of a function, function block instance or method.
    /// </summary>
    [PublicAPI]
    public interface ISemanticCallExpression : ISemanticExpression
    {
        /// <summary>What is called; its type is the callee's callable type.</summary>
        [NotNull]
        ISemanticExpression Callee { get; }

        /// <summary>Whether this is a <c>SUPER^.M()</c> call, which is not dispatched virtually.</summary>
        bool IsSuperCall { get; }

        /// <summary>The arguments.</summary>
        [NotNull]
        ISemanticParameterList ParameterList { get; }
    }
}
