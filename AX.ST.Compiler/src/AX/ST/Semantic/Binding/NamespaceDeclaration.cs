using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A namespace, and the scope of what is declared in it; the unnamed global namespace is internal.
    /// </summary>
    internal sealed class NamespaceDeclaration : Declaration, INamespaceDeclaration, IScope
    {
        private readonly MemberTable<Declaration> declarations = new();

        public NamespaceDeclaration([NotNull] string name, [CanBeNull] NamespaceDeclaration parent, [NotNull] Location location)
            : base(name, parent, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Namespace;

        /// <inheritdoc />
        public override ITypeDeclaration Type => NullTypeDeclaration.Instance;

        /// <inheritdoc />
        public IScope LocalScope => this;

        /// <inheritdoc />
        public bool IsInternal => Name.Length == 0;

        /// <inheritdoc />
        public IScope Parent => ContainingScope;

        /// <inheritdoc />
        public string FullyQualifiedNameExcludingInternals => FullyQualifiedName;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => declarations.All;

        /// <inheritdoc />
        public IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => declarations.All;

        /// <summary>Finds a member by name, ignoring case.</summary>
        [CanBeNull]
        public Declaration Lookup([NotNull] string name) => declarations.Find(name);

        /// <summary>Adds a member; false when the name is taken.</summary>
        public bool Add([NotNull] Declaration declaration) => declarations.Add(declaration);

        /// <summary>Gets the named child namespace, made when first asked for.</summary>
        [NotNull]
        public NamespaceDeclaration GetOrAddNamespace([NotNull] string name, [NotNull] Location location)
        {
            if (Lookup(name) is NamespaceDeclaration ns)
            {
                return ns;
            }

            ns = new NamespaceDeclaration(name, this, location);
            Add(ns);
            return ns;
        }

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);

        /// <summary>Gets the declarations of this namespace and of the namespaces in it.</summary>
        public IEnumerable<Declaration> AllDeclarations =>
            declarations.All.SelectMany(d => d is NamespaceDeclaration ns ? ns.AllDeclarations : new[] { d });
    }
}
