/*
 * Represents an EXIT statement as a semantic node that holds only its source location; a visitor
 * reaches it through Accept, which calls the visitor's matching Visit overload.
 */
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// EXIT: leaves the innermost loop.
    /// </summary>
    internal sealed class ExitInstruction : SemanticNode, ISemanticExitInstruction
    {
        public ExitInstruction([NotNull] Location location)
            : base(location)
        {
        }

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
