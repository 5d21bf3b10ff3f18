using AX.ST.Semantic.Model.Init;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// The type of the NULL literal: assignable to every reference and interface type.
    /// </summary>
    [PublicAPI]
    public sealed class NullTypeDeclaration : BuiltInTypeDeclaration
    {
        private NullTypeDeclaration()
            : base("NULL", DeclarationKind.Null, GenericDataType.None, Location.None)
        {
        }

        /// <summary>
        /// The only instance.
        /// </summary>
        [NotNull]
        public static NullTypeDeclaration Instance { get; } = new NullTypeDeclaration();

        /// <summary>
        /// None: NULL is a literal of its own.
        /// </summary>
        public override ISemanticInitializer Initializer => null;

        /// <inheritdoc />
        public override bool IsOfGenericType(GenericDataType genericType) => false;

        /// <summary>
        /// NULL may be assigned to references and interfaces.
        /// </summary>
        public override bool IsAssignableTo(ITypeDeclaration other) => other == this || other is IReferenceTypeDeclaration || other is IInterfaceDeclaration;
    }
}
