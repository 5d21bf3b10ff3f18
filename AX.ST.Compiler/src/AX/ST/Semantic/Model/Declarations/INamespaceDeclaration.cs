using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A NAMESPACE.
    /// </summary>
    [PublicAPI]
    public interface INamespaceDeclaration : IDeclaration
    {
        /// <summary>The namespace's own scope.</summary>
        [NotNull]
        IScope LocalScope { get; }

        /// <summary>Whether the namespace is internal, not shown in debug scopes.</summary>
        bool IsInternal { get; }
    }
}
