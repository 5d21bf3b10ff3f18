/*
 * Pairs a bound condition with the instruction list it guards, keeping the source location through
 * the SemanticNode base. ChildNodes always yields exactly two children, condition first, so a walk
 * over the tree meets the test before the body.
 */
using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// One arm of an IF: a condition and the statements it guards.
    /// </summary>
    internal class ConditionalInstructionList : SemanticNode, IConditionalInstructionList
    {
        /// <summary>
        /// Both parts are stored as given; ChildNodes has no null filter.
        /// </summary>
        public ConditionalInstructionList([NotNull] ISemanticExpression condition, [NotNull] ISemanticInstructionList instructions, [NotNull] Location location)
            : base(location)
        {
            Condition = condition;
            Instructions = instructions;
        }

        /// <inheritdoc />
        public ISemanticExpression Condition { get; }

        /// <inheritdoc />
        public ISemanticInstructionList Instructions { get; }

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => new ISemanticNode[] { Condition, Instructions };
    }
}
