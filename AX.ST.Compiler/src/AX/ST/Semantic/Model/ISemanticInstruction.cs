using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A statement.
    /// </summary>
    [PublicAPI]
    public interface ISemanticInstruction : ISemanticNode
    {
    }
}
