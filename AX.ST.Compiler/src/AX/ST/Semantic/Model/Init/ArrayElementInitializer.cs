using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Init
{
    /// <summary>
    /// One element of an array initializer, repeated <see cref="RepetitionCount"/> times (<c>n(x)</c>).
    /// </summary>
    [PublicAPI]
    public sealed class ArrayElementInitializer
    {
        /// <summary>Creates an element initializer.</summary>
        public ArrayElementInitializer(long repetitionCount, [NotNull] ISemanticInitializer initializer)
        {
            RepetitionCount = repetitionCount;
            Initializer = initializer;
        }

        /// <summary>How many elements take the value.</summary>
        public long RepetitionCount { get; }

        /// <summary>The value.</summary>
        [NotNull]
        public ISemanticInitializer Initializer { get; }
    }
}
