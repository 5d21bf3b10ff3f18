using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// An elementary type: a number, a bit string, a character, a duration, a date or a time.
    /// </summary>
    internal sealed class ScalarTypeDeclaration : TypeDeclaration, IScalarTypeDeclaration
    {
        private ISemanticInitializer initializer;

        public ScalarTypeDeclaration([NotNull] string name, int bitWidth, GenericDataType genericType)
            : base(name, ElementaryTypes.Namespace, InternalLocation.Instance)
        {
            BitWidth = bitWidth;
            GenericType = genericType;
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.ElementaryType;

        /// <inheritdoc />
        public int BitWidth { get; }

        /// <inheritdoc />
        public override GenericDataType GenericType { get; }

        /// <summary>Gets the number of bytes a value takes.</summary>
        public int ByteCount => BitWidth < 8 ? 1 : BitWidth / 8;

        /// <inheritdoc />
        public override ISemanticInitializer Initializer =>
            initializer ??= new InitializerExpression(ConstantExpression.Default(this));

        /// <inheritdoc />
        public override bool IsOfGenericType(GenericDataType genericType) =>
            genericType == GenericType ||
            genericType == GenericDataType.Integer && GenericType is GenericDataType.Signed or GenericDataType.Unsigned;

        /// <inheritdoc />
        public byte[] GetDefaultValueBytes() => new byte[ByteCount];
    }
}
