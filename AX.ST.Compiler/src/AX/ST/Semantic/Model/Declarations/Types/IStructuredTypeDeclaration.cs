using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A STRUCT, a CLASS, or the instance layout of a function block.
    /// </summary>
    [PublicAPI]
    public interface IStructuredTypeDeclaration : ITypeDeclaration
    {
        /// <summary>The members in order.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IFieldDeclaration> Fields { get; }
    }
}
