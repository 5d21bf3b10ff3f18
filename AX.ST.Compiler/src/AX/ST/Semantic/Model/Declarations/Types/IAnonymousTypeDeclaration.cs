using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A type declared where it is used, such as <c>ARRAY[1..3] OF INT</c> in a variable declaration; it is named after its declaration.
    /// </summary>
    [PublicAPI]
    public interface IAnonymousTypeDeclaration : ITypeDeclaration
    {
    }
}
