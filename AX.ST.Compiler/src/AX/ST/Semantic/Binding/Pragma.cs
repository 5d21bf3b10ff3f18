using AX.ST.Semantic.Pragmas;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A pragma <c>{...}</c> written before a declaration.
    /// </summary>
    internal sealed class Pragma : IPragma
    {
        public Pragma([NotNull] string content)
        {
            Content = content;
        }

        /// <inheritdoc />
        public string Content { get; }
    }
}
