using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The layout of a function block instance: its inputs, outputs and VAR variables as fields.
    /// </summary>
    internal sealed class InstanceTypeDeclaration : TypeDeclaration, IStructuredTypeDeclaration
    {
        private readonly FunctionBlockDeclaration functionBlock;

        public InstanceTypeDeclaration([NotNull] FunctionBlockDeclaration functionBlock)
            : base(functionBlock.Name, functionBlock, functionBlock.Location)
        {
            this.functionBlock = functionBlock;
        }

        /// <inheritdoc />
        public override string FullyQualifiedName => functionBlock.FullyQualifiedName;

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.FunctionBlockType;

        /// <inheritdoc />
        public IEnumerable<IFieldDeclaration> Fields => functionBlock.AllVariables.Where(v => v.IsInstanceMember);
    }
}
