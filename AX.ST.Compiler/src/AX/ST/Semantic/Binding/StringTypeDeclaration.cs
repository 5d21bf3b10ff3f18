using System.Collections.Concurrent;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// STRING[n] or WSTRING[n]: one anonymous type per character type and capacity.
    /// </summary>
    internal sealed class StringTypeDeclaration : TypeDeclaration, IStringTypeDeclaration, IAnonymousTypeDeclaration
    {
        /// <summary>The capacity of a STRING or WSTRING declared without one.</summary>
        public const long DefaultCapacity = 80;

        private static readonly ConcurrentDictionary<(IScalarTypeDeclaration, long), StringTypeDeclaration> Types = new();

        private ISemanticInitializer initializer;

        private StringTypeDeclaration([NotNull] IScalarTypeDeclaration charType, long capacity)
            : base((charType == PredefinedTypeDeclarations.Char ? "STRING" : "WSTRING") + "[" + capacity + "]", ElementaryTypes.Namespace, InternalLocation.Instance)
        {
            CharType = charType;
            Capacity = capacity;
        }

        /// <summary>Gets the string type of the given character type and capacity.</summary>
        [NotNull]
        public static StringTypeDeclaration Get([NotNull] IScalarTypeDeclaration charType, long capacity) =>
            Types.GetOrAdd((charType, capacity), k => new StringTypeDeclaration(k.Item1, k.Item2));

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.StringType;

        /// <inheritdoc />
        public ITypeDeclaration CharType { get; }

        /// <inheritdoc />
        public long Capacity { get; }

        /// <inheritdoc />
        public override GenericDataType GenericType => GenericDataType.String;

        /// <inheritdoc />
        public override ISemanticInitializer Initializer =>
            initializer ??= new InitializerExpression(ConstantExpression.Default(this));

        /// <inheritdoc />
        public override bool IsOfGenericType(GenericDataType genericType) => genericType == GenericDataType.String;
    }
}
