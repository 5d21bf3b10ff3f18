using JetBrains.Annotations;

namespace AX.Target.Builder.Itf.DebugInfo
{
    /// <summary>
    /// The debug information of a function's variables.
    /// </summary>
    [PublicAPI]
    public interface IFunctionDIBuilder
    {
        /// <summary>The instance of a method or function block.</summary>
        void AddThisDI([NotNull] string name, [NotNull] IType type);

        /// <summary>An input, in-out or external variable.</summary>
        void AddParameterDI([NotNull] string name, [NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>An output or the return variable.</summary>
        void AddReturnDI([NotNull] string name, [NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>A local variable.</summary>
        void AddLocalVariableDI([NotNull] string name, [NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>A static variable.</summary>
        void AddStaticVariableDI([NotNull] string name, [NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>A retentive variable.</summary>
        void AddRetentiveVariableDI([NotNull] string name, [NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>Completes the function's debug information.</summary>
        void Build();
    }
}
