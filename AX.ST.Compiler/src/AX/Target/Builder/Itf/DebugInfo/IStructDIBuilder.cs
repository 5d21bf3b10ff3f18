using JetBrains.Annotations;

namespace AX.Target.Builder.Itf.DebugInfo
{
    /// <summary>
    /// The debug information of a structure type.
    /// </summary>
    [PublicAPI]
    public interface IStructDIBuilder
    {
        /// <summary>A member.</summary>
        void AddMemberDI([NotNull] string name, [NotNull] DebugLocation location);

        /// <summary>Completes the type.</summary>
        void Build();
    }
}
