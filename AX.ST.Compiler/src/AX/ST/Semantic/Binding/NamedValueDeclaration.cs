using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A named value of a <see cref="NamedValueTypeDeclaration"/>.
    /// </summary>
    internal sealed class NamedValueDeclaration : Declaration, INamedValueDeclaration
    {
        private readonly NamedValueTypeDeclaration type;

        public NamedValueDeclaration([NotNull] string name, [NotNull] NamedValueTypeDeclaration type, [NotNull] ConstantExpression value, [NotNull] Location location)
            : base(name, type, location)
        {
            this.type = type;
            Constant = value;
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.NamedValue;

        /// <inheritdoc />
        public override ITypeDeclaration Type => type;

        /// <inheritdoc />
        public ISemanticExpression Value => Constant;

        /// <summary>Gets the value, as a constant of the value type.</summary>
        [NotNull]
        public ConstantExpression Constant { get; }
    }
}
