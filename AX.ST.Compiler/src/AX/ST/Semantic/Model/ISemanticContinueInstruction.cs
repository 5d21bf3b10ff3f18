using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// CONTINUE: the next pass of the innermost loop.
    /// </summary>
    [PublicAPI]
    public interface ISemanticContinueInstruction : ISemanticInstruction
    {
    }
}
