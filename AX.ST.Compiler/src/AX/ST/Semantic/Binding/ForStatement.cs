/*
 * Holds a bound FOR loop: the assignment that sets the control variable, the final value, an
 * optional increment and the body, given as child nodes in that order.
 */
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// FOR control := initial TO final [BY increment] DO ... END_FOR.
    /// </summary>
    internal sealed class ForStatement : SemanticNode, ISemanticForStatement
    {
        /// <summary>
        /// Only the increment may be null, for a loop written without BY; the assignment, the final
        /// value and the body are required.
        /// </summary>
        public ForStatement([NotNull] ISemanticAssignmentInstruction initialValueAssignment, [NotNull] ISemanticExpression finalValueExpression,
            [CanBeNull] ISemanticExpression incrementExpression, [NotNull] ISemanticInstructionList instructions, [NotNull] Location location)
            : base(location)
        {
            InitialValueAssignment = initialValueAssignment;
            FinalValueExpression = finalValueExpression;
            // Kept as null when absent; ChildNodes filters it out, so visitors walking the
            // children never receive a null node.
            IncrementExpression = incrementExpression;
            Instructions = instructions;
        }

        /// <inheritdoc />
        public ISemanticAssignmentInstruction InitialValueAssignment { get; }

        /// <inheritdoc />
        public ISemanticExpression FinalValueExpression { get; }

        /// <inheritdoc />
        public ISemanticExpression IncrementExpression { get; }

        /// <inheritdoc />
        public ISemanticInstructionList Instructions { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes =>
            new ISemanticNode[] { InitialValueAssignment, FinalValueExpression, IncrementExpression, Instructions }.Where(c => c != null);

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
