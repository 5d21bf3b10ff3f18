using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// RETURN: leaves the POU.
    /// </summary>
    internal sealed class ReturnStatement : SemanticNode, ISemanticReturnStatement
    {
        public ReturnStatement([NotNull] Location location)
            : base(location)
        {
        }

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
