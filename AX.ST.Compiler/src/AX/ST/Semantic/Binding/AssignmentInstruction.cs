/*
 * Records a bound assignment as a node holding its target and its value. ChildNodes yields the
 * target before the value, and Accept dispatches to the visitor's overload for this type.
 */
using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// <c>storage := expression</c>.
    /// </summary>
    internal sealed class AssignmentInstruction : SemanticNode, ISemanticAssignmentInstruction
    {
        /// <summary>
        /// The node takes no type of its own because it derives from SemanticNode, not Expression,
        /// so an assignment is an instruction and has no value.
        /// </summary>
        public AssignmentInstruction([NotNull] ISemanticExpression storageLocation, [NotNull] ISemanticExpression expression, [NotNull] Location location)
            : base(location)
        {
            StorageLocation = storageLocation;
            Expression = expression;
        }

        /// <inheritdoc />
        public ISemanticExpression StorageLocation { get; }

        /// <inheritdoc />
        public ISemanticExpression Expression { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { StorageLocation, Expression };

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
