using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A call of a function or of a function block instance; its callee's type is the callable type.
    /// </summary>
    internal sealed class CallExpression : Expression, ISemanticCallExpression
    {
        public CallExpression([NotNull] ISemanticExpression callee, [NotNull] ParameterList parameterList, [NotNull] ITypeDeclaration type, [NotNull] Location location)
            : base(type, location)
        {
            Callee = callee;
            ParameterList = parameterList;
        }

        /// <inheritdoc />
        public ISemanticExpression Callee { get; }

        /// <inheritdoc />
        public bool IsSuperCall { get; init; }

        /// <inheritdoc />
        public ISemanticParameterList ParameterList { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes =>
            new ISemanticNode[] { Callee }.Concat(ParameterList.Select(p => p.Argument));

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
