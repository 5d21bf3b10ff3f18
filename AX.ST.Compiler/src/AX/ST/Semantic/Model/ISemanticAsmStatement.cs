using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// Inline assembly for a named target.
    /// </summary>
    [PublicAPI]
    public interface ISemanticAsmStatement : ISemanticInstruction
    {
        /// <summary>The target the code is written for.</summary>
        [NotNull]
        string Language { get; }

        /// <summary>The assembly text.</summary>
        [NotNull]
        string CodeBodyText { get; }
    }
}
