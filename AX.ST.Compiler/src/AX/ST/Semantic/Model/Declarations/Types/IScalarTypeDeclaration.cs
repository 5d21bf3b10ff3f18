using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// An elementary type, or an enumeration.
    /// </summary>
    [PublicAPI]
    public interface IScalarTypeDeclaration : ITypeDeclaration
    {
        /// <summary>The size in bits: 1, 8, 16, 32 or 64.</summary>
        int BitWidth { get; }

        /// <summary>The default value in the type's little-endian memory layout.</summary>
        [NotNull]
        byte[] GetDefaultValueBytes();
    }
}
