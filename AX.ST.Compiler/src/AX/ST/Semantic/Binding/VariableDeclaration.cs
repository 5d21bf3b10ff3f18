using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A variable of a POU; the members of a function block instance are its fields as well.
    /// </summary>
    internal class VariableDeclaration : Declaration, IVariableDeclaration, IFieldDeclaration
    {
        private ITypeDeclaration type = NullTypeDeclaration.Instance;

        public VariableDeclaration([NotNull] string name, [NotNull] IScope containingScope, [NotNull] Location location, Section section, StorageModifier storageModifier)
            : base(name, containingScope, location)
        {
            Section = section;
            StorageModifier = storageModifier;
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Variable;

        /// <inheritdoc />
        public override string FullyQualifiedName => Section == Section.VarGlobal ? Name : base.FullyQualifiedName;

        /// <inheritdoc />
        public override ITypeDeclaration Type => type;

        /// <inheritdoc />
        public Section Section { get; }

        /// <inheritdoc />
        public StorageModifier StorageModifier { get; }

        /// <inheritdoc />
        public bool IsConstant => StorageModifier == StorageModifier.Constant;

        /// <inheritdoc />
        public ISemanticInitializer Initializer { get; set; }

        /// <summary>Gets or sets the value of a CONSTANT variable.</summary>
        [CanBeNull]
        public ConstantExpression ConstantValue { get; set; }

        /// <summary>Gets or sets whether the variable is a member of a function block instance.</summary>
        public bool IsInstanceMember { get; set; }

        /// <inheritdoc />
        public IDirectAccess Address { get; set; }

        /// <inheritdoc />
        public IVariableDeclaration LinkedDeclaration { get; set; }

        /// <summary>Gets or sets who may access a member of a class.</summary>
        public AccessModifier AccessModifier { get; set; } = AccessModifier.Public;

        /// <inheritdoc />
        public ITypeAccess TypeAccess => new TypeAccess(type);

        /// <summary>Sets the type, once it is bound.</summary>
        public void SetType([NotNull] ITypeDeclaration value) => type = value;
    }
}
