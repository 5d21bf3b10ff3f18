using AX.Text;
using JetBrains.Annotations;

namespace AX.IoAbstraction.File
{
    /// <summary>
    /// A source input of a compilation.
    /// </summary>
    [PublicAPI]
    public interface IInput
    {
        /// <summary>
        /// The source text, with its file name.
        /// </summary>
        [NotNull]
        SourceText Content { get; }
    }
}
