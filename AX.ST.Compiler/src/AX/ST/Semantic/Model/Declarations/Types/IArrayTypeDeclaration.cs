using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// An ARRAY type.
    /// </summary>
    [PublicAPI]
    public interface IArrayTypeDeclaration : ITypeDeclaration
    {
        /// <summary>The element type.</summary>
        [NotNull]
        ITypeAccess ElementTypeAccess { get; }

        /// <summary>Whether the bounds are known only at run time (<c>ARRAY[*]</c>).</summary>
        bool IsArrayStar { get; }

        /// <summary>The dimensions in order.</summary>
        [NotNull] [ItemNotNull]
        IReadOnlyCollection<IArrayDimension> Dimensions { get; }

        /// <summary>The number of elements of all dimensions together.</summary>
        long CountOfElements { get; }
    }
}
