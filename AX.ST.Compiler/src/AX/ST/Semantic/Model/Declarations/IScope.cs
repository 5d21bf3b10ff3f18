using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A region that holds declarations: a namespace, POU or type.
    /// </summary>
    [PublicAPI]
    public interface IScope
    {
        /// <summary>The declarations of this scope.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy);

        /// <summary>The enclosing scope, or null for the global scope.</summary>
        [CanBeNull]
        IScope Parent { get; }

        /// <summary>The scope's name with its namespaces, leaving out internal namespaces.</summary>
        [NotNull]
        string FullyQualifiedNameExcludingInternals { get; }
    }
}
