using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// RETURN, without a value: results are assigned to the return variable.
    /// </summary>
    [PublicAPI]
    public interface ISemanticReturnStatement : ISemanticInstruction
    {
    }
}
