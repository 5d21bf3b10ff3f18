using JetBrains.Annotations;

namespace AX.Library
{
    /// <summary>
    /// A referenced library.
    /// </summary>
    [PublicAPI]
    public interface ILibrary
    {
        /// <summary>
        /// Opens the library for reading.
        /// </summary>
        [NotNull]
        ILibraryReader GetReader();
    }
}
