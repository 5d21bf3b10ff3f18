using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Pragmas;
using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A declared name: a namespace, POU, type, variable, member or value.
    /// </summary>
    [PublicAPI]
    public interface IDeclaration : ISemanticNode
    {
        /// <summary>The name as declared.</summary>
        [NotNull]
        string Name { get; }

        /// <summary>The name with its namespaces, dot-separated.</summary>
        [NotNull]
        string FullyQualifiedName { get; }

        /// <summary>What kind of declaration this is.</summary>
        DeclarationKind Kind { get; }

        /// <summary>The declared type; a type declaration returns itself.</summary>
        [NotNull]
        ITypeDeclaration Type { get; }

        /// <summary>The pragmas attached to the declaration.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IPragma> Pragmas { get; }

        /// <summary>The symbol of the declared name; its location is where the name is written.</summary>
        [NotNull]
        ISymbol Symbol { get; }

        /// <summary>The scope the declaration is in: a namespace, POU or type.</summary>
        [CanBeNull]
        IScope ContainingScope { get; }

        /// <summary>The namespace the declaration is in, or null at the root.</summary>
        [CanBeNull]
        INamespaceDeclaration ContainingNamespace { get; }
    }
}
