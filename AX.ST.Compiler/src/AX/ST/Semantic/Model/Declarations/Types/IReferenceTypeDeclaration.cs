using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A REF_TO type.
    /// </summary>
    [PublicAPI]
    public interface IReferenceTypeDeclaration : ITypeDeclaration
    {
        /// <summary>The type referred to.</summary>
        [NotNull]
        ITypeAccess ReferencedType { get; }

        /// <summary>Whether the type referred to is an <c>ARRAY[*]</c>.</summary>
        bool IsReferenceToArrayStar { get; }
    }
}
