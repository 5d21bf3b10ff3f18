using System.Collections.Generic;
using System.Linq;
using AX.Library;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The declarations of referenced libraries: bound from their sources into the same model, each at a
    /// <see cref="LibraryLocation"/> so that the backend declares them as external; their bodies are not bound.
    /// </summary>
    internal sealed partial class Binder
    {
        // The library whose declarations are bound now; null for the compiled sources.
        private LibraryLocation library;

        private void DeclareLibraries([NotNull] ILibraryProvider libraries)
        {
            foreach (var reader in libraries.GetLibraries().Select(l => l.GetReader()))
            {
                library = new LibraryLocation(reader.GetMetaInfo().LibraryId);
                foreach (var source in reader.GetSources())
                {
                    if (STParser.ParseTextAsync(source).GetAwaiter().GetResult().GetRoot() is IFileSyntax file)
                    {
                        Declare(file.Declarations, Global, new List<IUsingDirectiveSyntax>());
                    }
                }
            }

            library = null;
        }

        /// <summary>Gets the location of a declaration: that of the library being bound, else its own.</summary>
        private Location At([NotNull] Location location) => library ?? location;
    }
}
