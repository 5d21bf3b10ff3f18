using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// An enumeration: its values are numbered from 0 in the order they are written, and held in 16 bits.
    /// </summary>
    internal sealed class EnumTypeDeclaration : ScopeTypeDeclaration, IEnumTypeDeclaration
    {
        private readonly List<EnumValueDeclaration> values = new();

        private ISemanticInitializer initializer;

        public EnumTypeDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Enumeration;

        /// <inheritdoc />
        public IEnumerable<IEnumValueDeclaration> Values => values;

        /// <inheritdoc />
        public override IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => values;

        /// <summary>Gets the values, in their order.</summary>
        public IReadOnlyList<EnumValueDeclaration> ValueList => values;

        /// <inheritdoc />
        public int BitWidth => 16;

        /// <summary>Gets the initial value; the first value when none is given.</summary>
        public override ISemanticInitializer Initializer =>
            initializer ??= new InitializerExpression(values.Count > 0 ? values[0].Value : ConstantExpression.Default(this));

        /// <summary>Sets the initial value written with the type.</summary>
        public void SetInitializer([NotNull] ISemanticInitializer value) => initializer = value;

        /// <inheritdoc />
        public byte[] GetDefaultValueBytes() => ((InitializerExpression)Initializer).Expression.GetBytes();

        /// <inheritdoc />
        public override bool IsAssignableTo(ITypeDeclaration other) => Equals(other);

        /// <summary>Adds the next value; false when the name is taken.</summary>
        public bool Add([NotNull] string name, [NotNull] Location location)
        {
            if (values.Exists(v => string.Equals(v.Name, name, System.StringComparison.OrdinalIgnoreCase)))
            {
                return false;
            }

            values.Add(new EnumValueDeclaration(name, this, values.Count, location));
            return true;
        }
    }
}
