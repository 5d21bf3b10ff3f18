using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A METHOD of an interface, without a body.
    /// </summary>
    [PublicAPI]
    public interface IMethodPrototypeDeclaration : IPouDeclaration
    {
    }
}
