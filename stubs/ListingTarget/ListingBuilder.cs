// Stand-in for the real target back-end: records what the backend builds as a text listing (see README.md here).
namespace AX.Target.Listing
{
    using System.IO;
    using AX.Target.Builder.Itf;
    using JetBrains.Annotations;

    /// <summary>
    /// A target builder that writes a text listing of the module it is given instead of machine code.
    /// </summary>
    [PublicAPI]
    public sealed class ListingBuilder : IBuilder
    {
        [CanBeNull]
        private readonly string outputFolder;

        [CanBeNull]
        private readonly TextWriter console;

        /// <summary>
        /// Initializes a new instance of the <see cref="ListingBuilder"/> class.
        /// </summary>
        /// <param name="outputFolder">The folder that receives <c>&lt;module&gt;.lst</c>, or <c>null</c>.</param>
        /// <param name="console">Where the listing goes when there is no output folder.</param>
        public ListingBuilder([CanBeNull] string outputFolder, [CanBeNull] TextWriter console)
        {
            this.outputFolder = outputFolder;
            this.console = console;
        }

        /// <inheritdoc />
        public string TargetId => "listing";

        /// <inheritdoc />
        public IModule AddModule(in FullyQualifiedName name)
            => new ListingModule(name, outputFolder == null ? null : Path.Combine(outputFolder, name + ".lst"), console);
    }
}
