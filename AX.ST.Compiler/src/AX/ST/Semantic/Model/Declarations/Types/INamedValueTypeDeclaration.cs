using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A named-value type <c>TYPE E : INT (A := 1) END_TYPE</c>.
    /// </summary>
    [PublicAPI]
    public interface INamedValueTypeDeclaration : ITypeDeclaration
    {
        /// <summary>The type of the values.</summary>
        [NotNull]
        ITypeAccess ValueTypeAccess { get; }

        /// <summary>The named values.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<INamedValueDeclaration> Values { get; }
    }
}
