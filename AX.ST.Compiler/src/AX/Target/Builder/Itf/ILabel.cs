using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// The branch target of a basic block.
    /// </summary>
    [PublicAPI]
    public interface ILabel
    {
    }
}
