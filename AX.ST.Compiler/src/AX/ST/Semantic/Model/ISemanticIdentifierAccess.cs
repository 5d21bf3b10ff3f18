using AX.ST.Semantic.Model.Declarations;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A name that refers to a declaration: a variable, member, POU or namespace.
    /// </summary>
    [PublicAPI]
    public interface ISemanticIdentifierAccess : ISemanticExpression
    {
        /// <summary>The symbol the name refers to.</summary>
        [NotNull]
        ISymbol AccessedSymbol { get; }
    }
}
