using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A FUNCTION.
    /// </summary>
    [PublicAPI]
    public interface IFunctionDeclaration : IPouDeclaration
    {
    }
}
