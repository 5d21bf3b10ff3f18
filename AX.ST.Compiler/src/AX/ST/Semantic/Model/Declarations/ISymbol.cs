using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A name bound to its declaration.
    /// </summary>
    [PublicAPI]
    public interface ISymbol
    {
        /// <summary>The name.</summary>
        [NotNull]
        string Name { get; }

        /// <summary>Where the name is written.</summary>
        [NotNull]
        Location Location { get; }

        /// <summary>The declaration the name is bound to.</summary>
        [NotNull]
        IDeclaration Declaration { get; }
    }
}
