using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A user-defined type that is the scope of what it declares: members or values, or nothing.
    /// </summary>
    internal abstract class ScopeTypeDeclaration : TypeDeclaration, IScope
    {
        protected ScopeTypeDeclaration([NotNull] string name, [NotNull] IScope containingScope, [NotNull] Location location)
            : base(name, containingScope, location)
        {
        }

        /// <inheritdoc />
        public override IScope LocalScope => this;

        /// <inheritdoc />
        public IScope Parent => ContainingScope;

        /// <inheritdoc />
        public string FullyQualifiedNameExcludingInternals => FullyQualifiedName;

        /// <inheritdoc />
        public virtual IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => new IDeclaration[0];
    }
}
