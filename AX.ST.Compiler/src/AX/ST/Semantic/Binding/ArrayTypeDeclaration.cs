using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// ARRAY[l..u, ...] OF T, or ARRAY[*, ...] OF T, named in a TYPE section.
    /// </summary>
    internal class ArrayTypeDeclaration : ScopeTypeDeclaration, IArrayTypeDeclaration
    {
        public ArrayTypeDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Array;

        /// <summary>Gets or sets the element type.</summary>
        public ITypeDeclaration ElementType { get; set; } = NullTypeDeclaration.Instance;

        /// <inheritdoc />
        public ITypeAccess ElementTypeAccess => new TypeAccess(ElementType);

        /// <inheritdoc />
        public bool IsArrayStar => Dimensions.Count > 0 && DimensionList.Any(d => d.IsStar);

        /// <summary>Gets the dimensions.</summary>
        public List<ArrayDimension> DimensionList { get; } = new();

        /// <inheritdoc />
        public IReadOnlyCollection<IArrayDimension> Dimensions => DimensionList;

        /// <inheritdoc />
        public long CountOfElements => IsArrayStar ? 0 : DimensionList.Aggregate(1L, (n, d) => n * (d.UpperBoundValue - d.LowerBoundValue + 1));

        /// <inheritdoc />
        public override ISemanticInitializer Initializer => ExplicitInitializer;

        /// <summary>Gets or sets the initial value written with the type.</summary>
        public ISemanticInitializer ExplicitInitializer { get; set; }
    }
}
