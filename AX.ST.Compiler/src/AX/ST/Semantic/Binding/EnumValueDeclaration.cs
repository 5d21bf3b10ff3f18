using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A value of an enumeration, with its ordinal.
    /// </summary>
    internal sealed class EnumValueDeclaration : Declaration, IEnumValueDeclaration
    {
        private readonly EnumTypeDeclaration type;

        public EnumValueDeclaration([NotNull] string name, [NotNull] EnumTypeDeclaration type, long ordinalValue, [NotNull] Location location)
            : base(name, type, location)
        {
            this.type = type;
            OrdinalValue = ordinalValue;
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.EnumValue;

        /// <inheritdoc />
        public override ITypeDeclaration Type => type;

        /// <inheritdoc />
        public long OrdinalValue { get; }

        /// <summary>Gets the value as a constant of the enumeration.</summary>
        [NotNull]
        public ConstantExpression Value => new(type, (decimal)OrdinalValue, Location);
    }
}
