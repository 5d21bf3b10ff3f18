using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A member of a structure, function block or class.
    /// </summary>
    [PublicAPI]
    public interface IFieldDeclaration : IStorageDeclaration
    {
    }
}
