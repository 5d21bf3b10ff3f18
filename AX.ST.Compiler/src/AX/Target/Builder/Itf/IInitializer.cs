using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// The initial value of a variable, member or array element.
    /// </summary>
    [PublicAPI]
    public interface IInitializer
    {
    }
}
