using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// An INTERFACE.
    /// </summary>
    [PublicAPI]
    public interface IInterfaceDeclaration : ITypeDeclaration
    {
        /// <summary>The interface's own methods.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IMethodPrototypeDeclaration> Methods { get; }

        /// <summary>The interfaces this one extends.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IInterfaceDeclaration> ExtendedInterfaces { get; }
    }
}
