using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// A function of a module and the builder of its body.
    /// </summary>
    [PublicAPI]
    public interface IFunction
    {
        /// <summary>
        /// The function's name.
        /// </summary>
        FullyQualifiedName Name { get; }

        /// <summary>
        /// Starts a new basic block with its own label; the first block started is the entry block.
        /// </summary>
        [NotNull]
        IBasicBlockBuilder CreateBasicBlockBuilder();

        /// <summary>
        /// Appends a built block to the function's body.
        /// </summary>
        void AddBasicBlock([NotNull] IBasicBlock block);

        /// <summary>
        /// Completes the function's body.
        /// </summary>
        void Finish();

        /// <summary>
        /// A constant of the type from little-endian bytes; bytes beyond the type's size are ignored.
        /// </summary>
        [NotNull]
        IValue CreateImmediate([NotNull] IType type, [NotNull] byte[] value);

        /// <summary>
        /// A local variable.
        /// </summary>
        [NotNull]
        IValue CreateNamedValue([NotNull] string name, [NotNull] IType type, [CanBeNull] IInitializer initializer);

        /// <summary>
        /// A variable of the function that keeps its value between calls.
        /// </summary>
        [NotNull]
        IValue CreateStaticNamedValue([NotNull] string name, [NotNull] IType type, [CanBeNull] IInitializer initializer);

        /// <summary>
        /// A retentive variable of the function.
        /// </summary>
        [NotNull]
        IValue CreateRetentiveNamedValue([NotNull] string name, [NotNull] IType type, [CanBeNull] IInitializer initializer);

        /// <summary>
        /// A reference to the global variable of the given name (<c>VAR_EXTERNAL</c>).
        /// </summary>
        [NotNull]
        IValue CreateExternNamedValue(in FullyQualifiedName name, [NotNull] IType type);

        /// <summary>
        /// Sets the initializer of a named value created before.
        /// </summary>
        void SetValueInitializer([NotNull] string name, [NotNull] IInitializer initializer);
    }
}
