/*
 * Acts as both the initializer and the constant expression for a scalar type's default value.
 * Expression returns the object itself, GetValue gives the C# default of the requested type, and
 * GetBytes asks the type for its default bytes.
 */
using System;
using System.Collections.Generic;
using AX.ST.Semantic.Model.Init;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// The default value of a scalar type, zero, as a constant that is its own initializer.
    /// </summary>
    internal sealed class DefaultValueInitializer : ISemanticInitializerExpression, ISemanticConstantExpression
    {
        private readonly IScalarTypeDeclaration type;

        public DefaultValueInitializer([NotNull] IScalarTypeDeclaration type)
        {
            this.type = type;
        }

        public ISemanticExpression Expression => this;

        public ITypeDeclaration Type => type;

        public bool IsConstant => true;

        public T GetValue<T>() => default;

        /// <summary>
        /// For ElementaryTypeDeclaration this is BitWidth / 8 zero bytes, but at least one, so BOOL
        /// (1 bit) gives one byte.
        /// </summary>
        public byte[] GetBytes() => type.GetDefaultValueBytes();

        public Location Location => type.Location;

        public IEnumerable<ISemanticNode> ChildNodes => Array.Empty<ISemanticNode>();

        public IEnumerable<ISemanticNode> GetDescendentNodes() => Array.Empty<ISemanticNode>();

        public void Accept<T>(ISemanticNodeVisitor<T> visitor, T data)
        {
            // The cast picks the Visit overload for constant expressions, so visitors treat this
            // node as a constant.
            visitor.Visit((ISemanticConstantExpression) this, data);
        }
    }
}
