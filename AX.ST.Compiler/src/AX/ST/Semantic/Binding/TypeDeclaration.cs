/*
 * Base of all type declarations: a type reports itself as its own Type. Each virtual member gives
 * a neutral answer that subclasses override: no local scope, no initializer, the default generic
 * type, no extended types, and never of a generic type. Assignability goes through
 * Conversions.IsImplicit, while IsEqualType is plain Equals on the other declaration.
 */
using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A type; a type is its own <see cref="IDeclaration.Type"/>.
    /// </summary>
    internal abstract class TypeDeclaration : Declaration, ITypeDeclaration
    {
        /// <summary>
        /// Unlike the subclasses shown, this accepts a null containing scope and passes it on to
        /// Declaration.
        /// </summary>
        protected TypeDeclaration([NotNull] string name, [CanBeNull] IScope containingScope, [NotNull] Location location)
            : base(name, containingScope, location)
        {
        }

        /// <inheritdoc />
        public override ITypeDeclaration Type => this;

        /// <inheritdoc />
        public virtual IScope LocalScope => null;

        /// <inheritdoc />
        public virtual ISemanticInitializer Initializer => null;

        /// <inheritdoc />
        public virtual GenericDataType GenericType => default;

        /// <inheritdoc />
        public virtual IEnumerable<ITypeAccess> ExtendedTypeAccesses => new ITypeAccess[0];

        /// <inheritdoc />
        public virtual bool IsOfGenericType(GenericDataType genericType) => false;

        /// <inheritdoc />
        public virtual bool IsAssignableTo(ITypeDeclaration other) => Conversions.IsImplicit(this, other);

        /// <inheritdoc />
        public bool IsEqualType(ITypeDeclaration other) => Equals(other);
    }
}
