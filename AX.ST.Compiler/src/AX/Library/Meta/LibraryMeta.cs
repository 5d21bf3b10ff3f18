using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using Version = SemanticVersioning.Version;

namespace AX.Library.Meta
{
    /// <summary>
    /// The metadata of a library, written to its <c>library.json</c>.
    /// </summary>
    [PublicAPI]
    public sealed class LibraryMeta
    {
        /// <summary>
        /// Creates the metadata.
        /// </summary>
        /// <param name="buildConfig">The build configuration of the compiler that built the library.</param>
        /// <param name="frontendVersion">The frontend version the library was built with.</param>
        /// <param name="libraryId">The library's name and version.</param>
        /// <param name="references">The libraries it references.</param>
        /// <param name="compilerVersion">The version of the compiler that built it.</param>
        public LibraryMeta([NotNull] string buildConfig, [NotNull] Version frontendVersion, LibraryId libraryId, [NotNull] IReadOnlyList<LibraryId> references, [NotNull] Version compilerVersion)
        {
            BuildConfig = buildConfig ?? throw new ArgumentNullException(nameof(buildConfig));
            FrontendVersion = frontendVersion ?? throw new ArgumentNullException(nameof(frontendVersion));
            LibraryId = libraryId;
            References = references ?? throw new ArgumentNullException(nameof(references));
            CompilerVersion = compilerVersion ?? throw new ArgumentNullException(nameof(compilerVersion));
        }

        /// <summary>
        /// The build configuration of this compiler.
        /// </summary>
        [NotNull]
        public static string Current => ThisAssembly.AssemblyConfiguration;

        /// <summary>
        /// The frontend version of this compiler; a library built by a higher major version is rejected.
        /// </summary>
        [NotNull]
        public static Version CurrentFrontendVersion { get; } = new Version(ThisAssembly.AssemblyInformationalVersion);

        /// <summary>The build configuration of the compiler that built the library.</summary>
        [NotNull]
        public string BuildConfig { get; }

        /// <summary>The frontend version the library was built with.</summary>
        [NotNull]
        public Version FrontendVersion { get; }

        /// <summary>The library's name and version.</summary>
        public LibraryId LibraryId { get; }

        /// <summary>The libraries it references.</summary>
        [NotNull]
        public IReadOnlyList<LibraryId> References { get; }

        /// <summary>The version of the compiler that built it.</summary>
        [NotNull]
        public Version CompilerVersion { get; }
    }
}
