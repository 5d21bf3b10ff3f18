using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A array type written in place in a declaration, named after what it is made of.
    /// </summary>
    internal sealed class AnonymousArrayTypeDeclaration : ArrayTypeDeclaration, IAnonymousTypeDeclaration
    {
        public AnonymousArrayTypeDeclaration([NotNull] string name)
            : base(name, ElementaryTypes.Namespace, InternalLocation.Instance)
        {
        }
    }
}
