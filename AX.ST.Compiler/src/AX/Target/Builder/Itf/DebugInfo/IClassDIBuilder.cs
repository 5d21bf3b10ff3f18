using JetBrains.Annotations;

namespace AX.Target.Builder.Itf.DebugInfo
{
    /// <summary>
    /// The debug information of a class or function block type.
    /// </summary>
    [PublicAPI]
    public interface IClassDIBuilder
    {
        /// <summary>A member.</summary>
        void AddMemberDI([NotNull] string name, [NotNull] DebugLocation location);

        /// <summary>A method; its variables follow through the builder.</summary>
        [NotNull] IFunctionDIBuilder AddMethodDI([NotNull] IFunction method, [NotNull] DebugLocation location);

        /// <summary>Completes the type.</summary>
        void Build();
    }
}
