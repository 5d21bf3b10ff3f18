using JetBrains.Annotations;

namespace AX.ST.Semantic.Pragmas
{
    /// <summary>
    /// A pragma <c>{…}</c> attached to a declaration.
    /// </summary>
    [PublicAPI]
    public interface IPragma
    {
        /// <summary>The text between the braces.</summary>
        [NotNull]
        string Content { get; }
    }
}
