/*
 * Tracks the block that statement lowering is currently writing into, plus the labels that
 * continue and exit jump to; those labels stay null when not given.
 */
using System;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class StatementLoweringContext
    {
        public StatementLoweringContext([NotNull] IBasicBlockBuilder currentBlockBuilder,
            [CanBeNull] ILabel continueBlockLabel = null,
            [CanBeNull] ILabel exitBlockLabel = null)
        {
            CurrentBlockBuilder = currentBlockBuilder;
            ContinueBlockLabel = continueBlockLabel;
            ExitBlockLabel = exitBlockLabel;
        }

        [CanBeNull] public IBasicBlockBuilder CurrentBlockBuilder { get; set; }

        [CanBeNull] public ILabel ContinueBlockLabel { get; }

        [CanBeNull] public ILabel ExitBlockLabel { get; }

        /// <summary>
        /// Runs action on the open block once and then clears CurrentBlockBuilder, so later calls
        /// do nothing until a new builder is assigned. A null builder therefore means no block is
        /// open.
        /// </summary>
        public void FinishCurrentBlock([NotNull] Action<IBasicBlockBuilder> action)
        {
            if (CurrentBlockBuilder == null)
            {
                return;
            }

            action(CurrentBlockBuilder);

            CurrentBlockBuilder = null;
        }
    }
}
