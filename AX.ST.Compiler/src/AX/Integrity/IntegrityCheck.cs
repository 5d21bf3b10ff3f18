using System;
using System.Security.Cryptography;
using JetBrains.Annotations;

namespace AX.Integrity
{
    /// <summary>
    /// Checksums of package content.
    /// </summary>
    [PublicAPI]
    public static class IntegrityCheck
    {
        /// <summary>
        /// The SHA-256 of the data as lower-case hexadecimal text.
        /// </summary>
        [NotNull]
        public static string CalculateChecksumAsHexByteString([NotNull] byte[] data) => Convert.ToHexStringLower(SHA256.HashData(data));
    }
}
