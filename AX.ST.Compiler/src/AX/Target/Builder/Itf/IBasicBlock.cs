using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// A finished basic block, ready to be added to its function.
    /// </summary>
    [PublicAPI]
    public interface IBasicBlock
    {
    }
}
