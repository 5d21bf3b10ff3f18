using System;

[System.CodeDom.Compiler.GeneratedCodeAttribute("Nerdbank.GitVersioning.Tasks", "3.4.255.64262")]
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ThisAssembly
{
    internal const string AssemblyConfiguration = "Release";

    /// <summary>
    /// The version string for just the file version.
    /// </summary>
    internal const string AssemblyFileVersion = "2.4.4.1912";

    /// <summary>
    /// The version string for just the informational version.
    /// </summary>
    internal const string AssemblyInformationalVersion = "2.4.4+7807b892ac";

    /// <summary>
    /// Gets the name of the assembly.
    /// </summary>
    internal const string AssemblyName = "AX.ST.Syntax";

    internal const string AssemblyTitle = "AX.ST.Syntax";

    internal const string AssemblyVersion = "2.4.0.0";

    /// <summary>
    /// Gets the Git commit hash that this build was built from.
    /// </summary>
    internal const string GitCommitId = "7807b892acc006715c986445f5c43a3a169791be";

    /// <summary>
    /// Gets the Git commit date that this build was built from.
    /// </summary>
    internal static readonly System.DateTime GitCommitDate = new DateTime(637829468470000000L, DateTimeKind.Utc);

    internal const bool IsPrerelease = false;

    internal const bool IsPublicRelease = true;

    /// <summary>
    /// Gets the root namespace of the project.
    /// </summary>
    internal const string RootNamespace = "AX.ST.Syntax";
}
