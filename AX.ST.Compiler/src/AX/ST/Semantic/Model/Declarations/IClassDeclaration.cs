using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A CLASS.
    /// </summary>
    [PublicAPI]
    public interface IClassDeclaration : IStructuredTypeDeclaration
    {
        /// <summary>The class this one extends, or null.</summary>
        [CanBeNull]
        IClassDeclaration ExtendedType { get; }

        /// <summary>The class's own methods.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IMethodDeclaration> Methods { get; }

        /// <summary>Every interface the class implements, directly or through its bases, once each.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IInterfaceDeclaration> GetAllImplementedInterfacesUniquely();
    }
}
