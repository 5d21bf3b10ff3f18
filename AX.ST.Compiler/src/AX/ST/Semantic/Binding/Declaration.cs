/*
 * Base of every named declaration: it stores the name, the enclosing scope and the location, and
 * Symbol and ISymbol.Declaration both return the instance itself. FullyQualifiedName joins the
 * names of the enclosing declarations with dots and skips a parent whose qualified name is empty,
 * such as the unnamed namespace of the elementary types. ContainingNamespace climbs the scopes
 * until it meets a namespace.
 */
using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Pragmas;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A declared name. It is its own symbol, so every access of it reaches this very object.
    /// </summary>
    internal abstract class Declaration : SemanticNode, IDeclaration, ISymbol
    {
        /// <summary>
        /// With a null scope the base FullyQualifiedName is just the name, and ContainingNamespace
        /// is null.
        /// </summary>
        protected Declaration([NotNull] string name, [CanBeNull] IScope containingScope, [NotNull] Location location)
            : base(location)
        {
            Name = name;
            ContainingScope = containingScope;
        }

        /// <inheritdoc cref="IDeclaration.Name" />
        public string Name { get; }

        /// <inheritdoc />
        public virtual string FullyQualifiedName =>
            ContainingScope is Declaration { FullyQualifiedName: { Length: > 0 } parent } ? parent + "." + Name : Name;

        /// <inheritdoc />
        public abstract DeclarationKind Kind { get; }

        /// <inheritdoc />
        public abstract ITypeDeclaration Type { get; }

        /// <inheritdoc />
        public IEnumerable<IPragma> Pragmas { get; set; } = new IPragma[0];

        /// <inheritdoc />
        public ISymbol Symbol => this;

        /// <inheritdoc />
        public IScope ContainingScope { get; }

        /// <inheritdoc />
        public INamespaceDeclaration ContainingNamespace =>
            ContainingScope as INamespaceDeclaration ?? (ContainingScope as IDeclaration)?.ContainingNamespace;

        /// <inheritdoc />
        IDeclaration ISymbol.Declaration => this;

        /// <inheritdoc />
        public override string ToString() => FullyQualifiedName;
    }
}
