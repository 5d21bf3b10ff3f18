using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// EXIT: leaves the innermost loop.
    /// </summary>
    [PublicAPI]
    public interface ISemanticExitInstruction : ISemanticInstruction
    {
    }
}
