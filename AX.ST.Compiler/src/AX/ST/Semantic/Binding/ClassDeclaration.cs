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
    /// CLASS: a structured type with methods, a single base class and the interfaces it implements. It is the scope of
    /// its variables and methods.
    /// </summary>
    internal sealed class ClassDeclaration : TypeDeclaration, IClassDeclaration, IVariableOwner
    {
        private readonly MemberTable<Declaration> members = new();

        public ClassDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Class;

        /// <summary>Gets or sets whether the class is ABSTRACT.</summary>
        public bool IsAbstract { get; set; }

        /// <summary>Gets or sets whether the class is FINAL.</summary>
        public bool IsFinal { get; set; }

        /// <summary>Gets or sets the base class.</summary>
        [CanBeNull]
        public ClassDeclaration BaseClass { get; set; }

        /// <summary>Gets the interfaces named after IMPLEMENTS.</summary>
        public List<InterfaceDeclaration> Interfaces { get; } = new();

        /// <summary>Gets the methods declared in the class.</summary>
        public IEnumerable<MethodDeclaration> OwnMethods => members.All.OfType<MethodDeclaration>();

        /// <inheritdoc />
        public IClassDeclaration ExtendedType => BaseClass;

        /// <inheritdoc />
        public IEnumerable<IMethodDeclaration> Methods => OwnMethods;

        /// <inheritdoc />
        public IEnumerable<IFieldDeclaration> Fields => members.All.OfType<VariableDeclaration>().Where(f => f.IsInstanceMember);

        /// <inheritdoc />
        public override IEnumerable<ITypeAccess> ExtendedTypeAccesses =>
            BaseClass == null ? new ITypeAccess[0] : new ITypeAccess[] { new TypeAccess(BaseClass) };

        /// <inheritdoc />
        public override IScope LocalScope => this;

        /// <inheritdoc />
        public IScope Parent => ContainingScope;

        /// <inheritdoc />
        public string FullyQualifiedNameExcludingInternals => FullyQualifiedName;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => members.All;

        /// <inheritdoc />
        public IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => members.All;

        /// <summary>
        /// Gets the interfaces the class and its bases implement, leaving out those that another of them extends: the backend adds
        /// the extended interfaces of each one itself.
        /// </summary>
        public IEnumerable<IInterfaceDeclaration> GetAllImplementedInterfacesUniquely()
        {
            var all = Interfaces.Concat(BaseClass?.GetAllImplementedInterfacesUniquely().Cast<InterfaceDeclaration>() ?? Enumerable.Empty<InterfaceDeclaration>()).Distinct().ToList();
            return all.Where(i => !all.Any(other => !other.Equals(i) && other.Extends(i)));
        }

        /// <summary>Finds a variable or a method of the class or of its bases, ignoring case.</summary>
        [CanBeNull]
        public Declaration Lookup([NotNull] string name) => members.Find(name) ?? BaseClass?.Lookup(name);

        /// <summary>Tells whether the class or one of its bases implements the interface or one that extends it.</summary>
        public bool Implements([NotNull] InterfaceDeclaration other) =>
            GetAllImplementedInterfacesUniquely().Any(i => ((InterfaceDeclaration)i).Extends(other));

        /// <summary>Tells whether the class is the other class or derives from it.</summary>
        public bool DerivesFrom([NotNull] ClassDeclaration other) => Equals(other) || BaseClass != null && BaseClass.DerivesFrom(other);

        /// <inheritdoc />
        public bool Add(VariableDeclaration variable) => members.Add(variable);

        /// <summary>Adds a method; false when the name is taken.</summary>
        public bool Add([NotNull] MethodDeclaration method) => members.Add(method);
    }
}
