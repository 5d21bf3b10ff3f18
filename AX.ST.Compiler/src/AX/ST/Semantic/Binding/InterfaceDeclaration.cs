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
    /// INTERFACE: method prototypes, and the interfaces it extends. A value of it refers to an instance of a class.
    /// </summary>
    internal sealed class InterfaceDeclaration : TypeDeclaration, IInterfaceDeclaration, IScope
    {
        private readonly MemberTable<MethodPrototypeDeclaration> methods = new();

        public InterfaceDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Interface;

        /// <summary>Gets the interfaces named after EXTENDS.</summary>
        public List<InterfaceDeclaration> BaseInterfaces { get; } = new();

        /// <inheritdoc />
        public IEnumerable<IMethodPrototypeDeclaration> Methods => methods.All;

        /// <inheritdoc />
        public IEnumerable<IInterfaceDeclaration> ExtendedInterfaces => BaseInterfaces;

        /// <inheritdoc />
        public override IEnumerable<ITypeAccess> ExtendedTypeAccesses => BaseInterfaces.Select(i => new TypeAccess(i)).ToList();

        /// <inheritdoc />
        public override IScope LocalScope => this;

        /// <inheritdoc />
        public IScope Parent => ContainingScope;

        /// <inheritdoc />
        public string FullyQualifiedNameExcludingInternals => FullyQualifiedName;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => methods.All;

        /// <inheritdoc />
        public IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => methods.All;

        /// <summary>Finds a prototype of the interface or of the interfaces it extends, ignoring case.</summary>
        [CanBeNull]
        public MethodPrototypeDeclaration Lookup([NotNull] string name) =>
            methods.Find(name) ?? BaseInterfaces.Select(b => b.Lookup(name)).FirstOrDefault(p => p != null);

        /// <summary>Gets the prototypes of the interface and of the interfaces it extends.</summary>
        public IEnumerable<MethodPrototypeDeclaration> AllMethods => methods.All.Concat(BaseInterfaces.SelectMany(b => b.AllMethods)).Distinct();

        /// <summary>Tells whether the interface is the other one or extends it.</summary>
        public bool Extends([NotNull] InterfaceDeclaration other) => Equals(other) || BaseInterfaces.Any(b => b.Extends(other));

        /// <summary>Adds a prototype; false when the name is taken.</summary>
        public bool Add([NotNull] MethodPrototypeDeclaration method) => methods.Add(method);
    }
}
