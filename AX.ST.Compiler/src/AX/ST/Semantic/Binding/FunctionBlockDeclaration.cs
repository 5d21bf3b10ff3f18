using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// FUNCTION_BLOCK: a POU with an instance; as a type, it is the type of its instances, laid out as
    /// <see cref="FunctionBlockType"/>.
    /// </summary>
    internal sealed class FunctionBlockDeclaration : PouDeclaration, IFunctionBlockDeclaration
    {
        public FunctionBlockDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
            InstanceType = new InstanceTypeDeclaration(this);
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.FunctionBlock;

        /// <inheritdoc />
        public override ITypeDeclaration Type => this;

        /// <summary>Gets the layout of an instance.</summary>
        [NotNull]
        public InstanceTypeDeclaration InstanceType { get; }

        /// <inheritdoc />
        public IStructuredTypeDeclaration FunctionBlockType => InstanceType;

        /// <inheritdoc />
        public IScope LocalScope => this;

        /// <inheritdoc />
        public ISemanticInitializer Initializer => null;

        /// <inheritdoc />
        public GenericDataType GenericType => default;

        /// <inheritdoc />
        public IEnumerable<ITypeAccess> ExtendedTypeAccesses => new ITypeAccess[0];

        /// <inheritdoc />
        public bool IsOfGenericType(GenericDataType genericType) => false;

        /// <inheritdoc />
        public bool IsAssignableTo(ITypeDeclaration other) => Equals(other);

        /// <inheritdoc />
        public bool IsEqualType(ITypeDeclaration other) => Equals(other);

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
