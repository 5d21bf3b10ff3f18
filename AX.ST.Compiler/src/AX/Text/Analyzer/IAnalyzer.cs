using JetBrains.Annotations;

namespace AX.Text.Analyzer
{
    /// <summary>
    /// An analyzer handed to the compiler; the kinds it runs are the interfaces derived from this one.
    /// </summary>
    [PublicAPI]
    public interface IAnalyzer
    {
    }
}
