using AX.ST.Semantic.Model.Declarations;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A METHOD of an interface: a signature that classes implement.
    /// </summary>
    internal sealed class MethodPrototypeDeclaration : PouDeclaration, IMethodPrototypeDeclaration
    {
        public MethodPrototypeDeclaration([NotNull] string name, [NotNull] InterfaceDeclaration owner, [NotNull] Location location)
            : base(name, owner, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.MethodPrototype;
    }
}
