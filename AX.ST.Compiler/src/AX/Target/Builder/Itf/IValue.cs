using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// A value of generated code: a constant, a temporary or an addressable location.
    /// </summary>
    [PublicAPI]
    public interface IValue
    {
    }
}
