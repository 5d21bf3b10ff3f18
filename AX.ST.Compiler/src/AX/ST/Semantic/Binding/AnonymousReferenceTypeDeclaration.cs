using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A reference type written in place in a declaration, named after what it is made of.
    /// </summary>
    internal sealed class AnonymousReferenceTypeDeclaration : ReferenceTypeDeclaration, IAnonymousTypeDeclaration
    {
        public AnonymousReferenceTypeDeclaration([NotNull] string name)
            : base(name, ElementaryTypes.Namespace, InternalLocation.Instance)
        {
        }
    }
}
