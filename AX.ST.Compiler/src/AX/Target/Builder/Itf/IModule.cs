using System.Collections.Generic;
using AX.Target.Builder.Itf.DebugInfo;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// One unit of generated code: its types, functions and global variables.
    /// </summary>
    [PublicAPI]
    public interface IModule
    {
        /// <summary>
        /// The module's table of types.
        /// </summary>
        [NotNull]
        ITypeSystem TypeSystem { get; }

        /// <summary>
        /// The builder of constant expressions used in initializers.
        /// </summary>
        [NotNull]
        ICompileTimeBuilder GetCompileTimeBuilder();

        /// <summary>
        /// The builder of the module's debug information.
        /// </summary>
        [NotNull]
        IDebugInfoBuilder GetDebugInfoBuilder();

        /// <summary>
        /// Defines a function with a body.
        /// </summary>
        /// <param name="name">The function's name.</param>
        /// <param name="returnParameter">The return parameter, or null when the function returns nothing.</param>
        /// <param name="parameters">The parameters in order.</param>
        /// <param name="attributes">The function's attributes.</param>
        [NotNull]
        IFunction AddFunction(in FullyQualifiedName name, [CanBeNull] Parameter returnParameter, [NotNull] [ItemNotNull] IReadOnlyList<Parameter> parameters, [NotNull] AttributeContainer attributes);

        /// <summary>
        /// Declares a function defined elsewhere (a library or external function).
        /// </summary>
        [NotNull]
        IFunction AddExternFunction(in FullyQualifiedName name, [CanBeNull] Parameter returnParameter, [NotNull] [ItemNotNull] IReadOnlyList<Parameter> parameters, [NotNull] AttributeContainer attributes);

        /// <summary>
        /// Declares an interface method: a virtual table slot without a body.
        /// </summary>
        [NotNull]
        IFunction AddPrototypeFunction(in FullyQualifiedName name, [CanBeNull] Parameter returnParameter, [NotNull] [ItemNotNull] IReadOnlyList<Parameter> parameters, [NotNull] AttributeContainer attributes);

        /// <summary>
        /// Defines a task entry function run by the given scheduling.
        /// </summary>
        [NotNull]
        IFunction AddEntryFunction(in FullyQualifiedName name, [NotNull] Scheduling scheduling);

        /// <summary>
        /// Defines the entry function of a task of a user-declared task type.
        /// </summary>
        [NotNull]
        IFunction AddEntryFunctionWithTaskConfiguration(in FullyQualifiedName name, [NotNull] TaskConfiguration taskConfiguration);

        /// <summary>
        /// Creates a global variable located at a direct address (<c>AT %I…</c>, <c>%Q…</c>, <c>%M…</c>).
        /// </summary>
        [NotNull]
        IValue CreateGlobalVariable(in FullyQualifiedName name, [NotNull] IType type, GlobalMemoryArea area, Offset offset);

        /// <summary>
        /// Creates a global variable.
        /// </summary>
        /// <param name="name">The variable's name.</param>
        /// <param name="type">The variable's type.</param>
        /// <param name="initializer">Its initial value, or null for the type's default.</param>
        /// <param name="attributes">The variable's attributes.</param>
        [NotNull]
        IValue CreateGlobalVariable(in FullyQualifiedName name, [NotNull] IType type, [CanBeNull] IInitializer initializer, [NotNull] AttributeContainer attributes);

        /// <summary>
        /// Creates a retentive global variable (<c>RETAIN</c>).
        /// </summary>
        [NotNull]
        IValue CreateRetentiveVariable(in FullyQualifiedName name, [NotNull] IType type, [CanBeNull] IInitializer initializer);

        /// <summary>
        /// Sets the initializer of a global variable created before.
        /// </summary>
        void SetVariableInitializer(in FullyQualifiedName name, [NotNull] IInitializer initializer);

        /// <summary>
        /// Completes the module.
        /// </summary>
        void Finish();
    }
}
