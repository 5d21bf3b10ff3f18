using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A PROGRAM.
    /// </summary>
    [PublicAPI]
    public interface IProgramDeclaration : IPouDeclaration
    {
    }
}
