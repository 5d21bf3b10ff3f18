using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// REF_TO T, named in a TYPE section.
    /// </summary>
    internal class ReferenceTypeDeclaration : ScopeTypeDeclaration, IReferenceTypeDeclaration
    {
        public ReferenceTypeDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Reference;

        /// <summary>Gets or sets the type referred to.</summary>
        public ITypeDeclaration Target { get; set; } = NullTypeDeclaration.Instance;

        /// <inheritdoc />
        public ITypeAccess ReferencedType => new TypeAccess(Target);

        /// <inheritdoc />
        public bool IsReferenceToArrayStar => Target is IArrayTypeDeclaration { IsArrayStar: true };

        /// <inheritdoc />
        public override bool IsAssignableTo(ITypeDeclaration other) =>
            Equals(other) || other is ReferenceTypeDeclaration r && (Conversions.IsImplicit(Target, r.Target) && (Target.Equals(r.Target) || r.IsReferenceToArrayStar) ||
                                                                      Target is ClassDeclaration c && r.Target is ClassDeclaration b && c.DerivesFrom(b));
    }
}
