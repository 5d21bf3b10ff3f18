using JetBrains.Annotations;

namespace AX.Target.Builder.Itf.DebugInfo
{
    /// <summary>
    /// The debug information of an enumeration type.
    /// </summary>
    [PublicAPI]
    public interface IEnumDIBuilder
    {
        /// <summary>A named value.</summary>
        void AddValue([NotNull] string name, long value, [NotNull] DebugLocation location);

        /// <summary>Completes the type.</summary>
        void Build();
    }
}
