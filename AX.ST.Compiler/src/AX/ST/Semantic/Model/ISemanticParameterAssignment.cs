using AX.ST.Semantic.Model.Declarations;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// One argument of a call, bound to its formal parameter.
    /// </summary>
    [PublicAPI]
    public interface ISemanticParameterAssignment
    {
        /// <summary>The formal parameter.</summary>
        [NotNull]
        IDeclaration Parameter { get; }

        /// <summary>The parameter name as written in the call.</summary>
        [CanBeNull]
        ISemanticExpression ParameterExpression { get; }

        /// <summary>The argument's value, or for an output the location it is stored to.</summary>
        [NotNull]
        ISemanticExpression Argument { get; }
    }
}
