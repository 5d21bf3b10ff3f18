using System;
using JetBrains.Annotations;
using Version = SemanticVersioning.Version;

namespace AX.App.Meta
{
    /// <summary>
    /// The metadata of an application, written to its <c>app.json</c>.
    /// </summary>
    [PublicAPI]
    public sealed class AppMeta
    {
        /// <summary>
        /// Creates the metadata.
        /// </summary>
        /// <param name="appBuildConfig">The build configuration of the compiler that built the application.</param>
        /// <param name="name">The application's name.</param>
        /// <param name="version">The application's version.</param>
        /// <param name="frontendVersion">The frontend version it was built with.</param>
        public AppMeta([NotNull] string appBuildConfig, [NotNull] string name, [NotNull] Version version, [NotNull] Version frontendVersion)
        {
            AppBuildConfig = appBuildConfig ?? throw new ArgumentNullException(nameof(appBuildConfig));
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Version = version ?? throw new ArgumentNullException(nameof(version));
            FrontendVersion = frontendVersion ?? throw new ArgumentNullException(nameof(frontendVersion));
        }

        /// <summary>
        /// The build configuration of this compiler.
        /// </summary>
        [NotNull]
        public static string Current => ThisAssembly.AssemblyConfiguration;

        /// <summary>The build configuration of the compiler that built the application.</summary>
        [NotNull]
        public string AppBuildConfig { get; }

        /// <summary>The application's name.</summary>
        [NotNull]
        public string Name { get; }

        /// <summary>The application's version.</summary>
        [NotNull]
        public Version Version { get; }

        /// <summary>The frontend version it was built with.</summary>
        [NotNull]
        public Version FrontendVersion { get; }
    }
}
