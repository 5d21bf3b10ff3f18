using System;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Code generation cannot go on; the compiler reports it as one error.
    /// </summary>
    [PublicAPI]
    public class BuilderException : Exception
    {
        /// <summary>
        /// Creates the exception with its message.
        /// </summary>
        public BuilderException([NotNull] string message)
            : base(message)
        {
        }
    }
}
