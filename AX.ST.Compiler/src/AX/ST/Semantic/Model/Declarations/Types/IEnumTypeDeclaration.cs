using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// An enumeration type; its values are 16-bit numbers.
    /// </summary>
    [PublicAPI]
    public interface IEnumTypeDeclaration : IScalarTypeDeclaration
    {
        /// <summary>The values in order.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IEnumValueDeclaration> Values { get; }
    }
}
