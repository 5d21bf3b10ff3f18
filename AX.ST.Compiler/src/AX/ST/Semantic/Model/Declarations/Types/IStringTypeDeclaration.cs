using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A STRING or WSTRING type.
    /// </summary>
    [PublicAPI]
    public interface IStringTypeDeclaration : ITypeDeclaration
    {
        /// <summary>The character type: CHAR or WCHAR.</summary>
        [NotNull]
        ITypeDeclaration CharType { get; }

        /// <summary>The number of characters it holds.</summary>
        long Capacity { get; }
    }
}
