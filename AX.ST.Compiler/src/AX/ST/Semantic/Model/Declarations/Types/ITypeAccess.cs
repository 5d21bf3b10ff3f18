using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A type as written where it is used, bound to its declaration.
    /// </summary>
    [PublicAPI]
    public interface ITypeAccess
    {
        /// <summary>The type.</summary>
        [NotNull]
        ITypeDeclaration Type { get; }

        /// <summary>The symbol of the type's name.</summary>
        [NotNull]
        ISymbol TypeSymbol { get; }
    }
}
