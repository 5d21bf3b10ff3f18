/// <summary>
/// Holds constants that describe this assembly: its name, title and configuration, its file,
/// informational and binding versions, the identity and time of the source commit, and its release
/// flags. The compiler parses AssemblyInformationalVersion as a semantic version and records it as
/// the frontend version in both application and library metadata, so that text must stay a string
/// that the semantic version parser accepts. AssemblyVersion keeps only the major and minor parts
/// for assembly binding, while AssemblyFileVersion carries all four parts.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Nerdbank.GitVersioning.Tasks", "3.4.255.64262")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
internal static class ThisAssembly {
    /// <summary>
    /// The assembly configuration value.
    /// </summary>
    internal const string AssemblyConfiguration = "Release";
    /// <summary>
    /// The assembly file version (major.minor.build.revision)
    /// </summary>
    internal const string AssemblyFileVersion = "2.4.4.1912";
    /// <summary>
    /// The assembly informational version.
    /// </summary>
    internal const string AssemblyInformationalVersion = "2.4.4+7807b892ac";
    /// <summary>
    /// The assembly's name.
    /// </summary>
    internal const string AssemblyName = "AX.ST.Compiler";
    /// <summary>
    /// The assembly title.
    /// </summary>
    internal const string AssemblyTitle = "AX.ST.Compiler";
    /// <summary>
    /// The assembly strong version (major.minor.0.0)
    /// This is always major.minor.0.0 for .NET assembly binding purposes.
    /// </summary>
    internal const string AssemblyVersion = "2.4.0.0";
    /// <summary>
    /// The git commit ID.
    /// </summary>
    internal const string GitCommitId = "7807b892acc006715c986445f5c43a3a169791be";
    /// <summary>
    /// The date of the HEAD commit in git.
    /// </summary>
    internal readonly static global::System.DateTime GitCommitDate = new global::System.DateTime(637829468470000000L, global::System.DateTimeKind.Utc);
    /// <summary>
    /// A value indicating whether this is a prerelease version.
    /// </summary>
    internal const bool IsPrerelease = false;
    /// <summary>
    /// A value indicating whether the HEAD commit is annotated with a version best represented as this stable version.
    /// </summary>
    internal const bool IsPublicRelease = true;
    /// <summary>
    /// The assembly's RootNamespace, as determined by build.
    /// </summary>
    internal const string RootNamespace = "AX.ST.Compiler";
}
