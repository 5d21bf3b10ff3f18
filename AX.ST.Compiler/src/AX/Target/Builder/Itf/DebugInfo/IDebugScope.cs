using JetBrains.Annotations;

namespace AX.Target.Builder.Itf.DebugInfo
{
    /// <summary>
    /// A scope of debug information (the root, a namespace or a function block) and what is declared in it.
    /// </summary>
    [PublicAPI]
    public interface IDebugScope
    {
        /// <summary>A nested scope.</summary>
        [NotNull] IDebugScope AddNamespaceDI([NotNull] string name);

        /// <summary>A function declared in this scope.</summary>
        [NotNull] IFunctionDIBuilder AddFunctionDI([NotNull] IFunction function, [NotNull] DebugLocation location);

        /// <summary>A global variable.</summary>
        void AddGlobalVariableDI([NotNull] string name, [NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>A retentive global variable.</summary>
        void AddRetentiveVariableDI([NotNull] string name, [NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>A scalar, reference or interface type.</summary>
        void AddScalarDI([NotNull] IType type, [NotNull] string name);

        /// <summary>An enumeration type; its values follow through the builder.</summary>
        [NotNull] IEnumDIBuilder AddEnumDI([NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>A string type.</summary>
        void AddStringDI([NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>A class or function block type; its members and methods follow through the builder.</summary>
        [NotNull] IClassDIBuilder AddClassDI([NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>A structure type; its members follow through the builder.</summary>
        [NotNull] IStructDIBuilder AddStructDI([NotNull] IType type, [NotNull] DebugLocation location);

        /// <summary>An array type.</summary>
        void AddArrayDI([NotNull] IType type, [NotNull] DebugLocation location);
    }
}
