using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A type with named values, <c>T : INT (A := 1, B := 2)</c>: it is held as its value type.
    /// </summary>
    internal sealed class NamedValueTypeDeclaration : ScopeTypeDeclaration, INamedValueTypeDeclaration
    {
        private readonly List<NamedValueDeclaration> values = new();

        public NamedValueTypeDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.NamedValueType;

        /// <summary>Gets or sets the type of the values.</summary>
        public ITypeDeclaration ValueType { get; set; } = PredefinedTypeDeclarations.Int;

        /// <inheritdoc />
        public ITypeAccess ValueTypeAccess => new TypeAccess(ValueType);

        /// <inheritdoc />
        public IEnumerable<INamedValueDeclaration> Values => values;

        /// <inheritdoc />
        public override IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => values;

        /// <summary>Gets the values, in their order.</summary>
        public List<NamedValueDeclaration> ValueList => values;

        /// <inheritdoc />
        public override ISemanticInitializer Initializer => ExplicitInitializer;

        /// <summary>Gets or sets the initial value written with the type.</summary>
        public ISemanticInitializer ExplicitInitializer { get; set; }

        /// <inheritdoc />
        public override GenericDataType GenericType => ValueType.GenericType;

        /// <inheritdoc />
        public override bool IsOfGenericType(GenericDataType genericType) => ValueType.IsOfGenericType(genericType);

        /// <inheritdoc />
        public override bool IsAssignableTo(ITypeDeclaration other) => Equals(other) || Conversions.IsImplicit(ValueType, other);
    }
}
