using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A FOR loop.
    /// </summary>
    [PublicAPI]
    public interface ISemanticForStatement : ISemanticInstruction
    {
        /// <summary>The assignment of the start value to the control variable.</summary>
        [NotNull]
        ISemanticAssignmentInstruction InitialValueAssignment { get; }

        /// <summary>The end value.</summary>
        [NotNull]
        ISemanticExpression FinalValueExpression { get; }

        /// <summary>The step, or null for 1.</summary>
        [CanBeNull]
        ISemanticExpression IncrementExpression { get; }

        /// <summary>The loop body.</summary>
        [NotNull]
        ISemanticInstructionList Instructions { get; }
    }
}
