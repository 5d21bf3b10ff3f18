using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// CONTINUE: goes on with the next round of the innermost loop.
    /// </summary>
    internal sealed class ContinueInstruction : SemanticNode, ISemanticContinueInstruction
    {
        public ContinueInstruction([NotNull] Location location)
            : base(location)
        {
        }

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
