using System;
using System.Collections.Generic;
using AX.ST.Semantic.Binding;
using AX.ST.Semantic.Model.Init;
using AX.ST.Semantic.Pragmas;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A type the language itself declares: it lives at the root, so its fully qualified name is
    /// its name, it has no members, pragmas or base types, and it is its own symbol.
    /// </summary>
    [PublicAPI]
    public abstract class BuiltInTypeDeclaration : ITypeDeclaration, ISymbol
    {
        /// <summary>
        /// Creates the declaration.
        /// </summary>
        protected BuiltInTypeDeclaration([NotNull] string name, DeclarationKind kind, GenericDataType genericType, [NotNull] Location location)
        {
            Name = name;
            Kind = kind;
            GenericType = genericType;
            Location = location;
        }

        /// <inheritdoc cref="IDeclaration.Name" />
        public string Name { get; }

        /// <inheritdoc />
        public string FullyQualifiedName => Name;

        /// <inheritdoc />
        public DeclarationKind Kind { get; }

        /// <inheritdoc />
        public GenericDataType GenericType { get; }

        /// <inheritdoc cref="ISemanticNode.Location" />
        public Location Location { get; }

        /// <inheritdoc />
        public ITypeDeclaration Type => this;

        /// <inheritdoc />
        public IEnumerable<IPragma> Pragmas => Array.Empty<IPragma>();

        /// <inheritdoc />
        public ISymbol Symbol => this;

        /// <inheritdoc />
        public IDeclaration Declaration => this;

        /// <inheritdoc />
        public IScope ContainingScope => ElementaryTypes.Namespace;

        /// <inheritdoc />
        public INamespaceDeclaration ContainingNamespace => ElementaryTypes.Namespace;

        /// <inheritdoc />
        public IEnumerable<ISemanticNode> ChildNodes => Array.Empty<ISemanticNode>();

        /// <inheritdoc />
        public IEnumerable<ISemanticNode> GetDescendentNodes() => Array.Empty<ISemanticNode>();

        /// <inheritdoc />
        public void Accept<T>(ISemanticNodeVisitor<T> visitor, T data)
        {
            visitor.Visit(this, data);
        }

        /// <inheritdoc />
        public IScope LocalScope => null;

        /// <inheritdoc />
        public abstract ISemanticInitializer Initializer { get; }

        /// <inheritdoc />
        public IEnumerable<ITypeAccess> ExtendedTypeAccesses => Array.Empty<ITypeAccess>();

        /// <inheritdoc />
        public abstract bool IsOfGenericType(GenericDataType genericType);

        /// <inheritdoc />
        public abstract bool IsAssignableTo(ITypeDeclaration other);

        /// <inheritdoc />
        public bool IsEqualType(ITypeDeclaration other) => other == this;

        /// <summary>
        /// The type's name.
        /// </summary>
        public override string ToString() => Name;
    }
}
