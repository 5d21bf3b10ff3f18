using System;
using JetBrains.Annotations;

namespace AX.Library
{
    /// <summary>
    /// A referenced library cannot be used; the compiler reports it as one error.
    /// </summary>
    [PublicAPI]
    public class LibraryException : Exception
    {
        /// <summary>
        /// Creates the exception with its message.
        /// </summary>
        public LibraryException([NotNull] string message)
            : base(message)
        {
        }
    }
}
