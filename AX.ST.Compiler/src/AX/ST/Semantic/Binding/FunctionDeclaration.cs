using AX.Library;
using AX.ST.Semantic.Model.Declarations;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// FUNCTION: called with arguments, gives back its result; a library's function is of the kind LibraryFunction.
    /// </summary>
    internal sealed class FunctionDeclaration : PouDeclaration, IFunctionDeclaration
    {
        public FunctionDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => Location is LibraryLocation ? DeclarationKind.LibraryFunction : DeclarationKind.Function;
    }
}
