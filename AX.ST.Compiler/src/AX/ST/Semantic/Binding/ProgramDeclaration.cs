using AX.ST.Semantic.Model.Declarations;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// PROGRAM: run by a task.
    /// </summary>
    internal sealed class ProgramDeclaration : PouDeclaration, IProgramDeclaration
    {
        public ProgramDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Program;
    }
}
