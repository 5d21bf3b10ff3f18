using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// A builder that wants the result of one analyzer before code generation.
    /// </summary>
    [PublicAPI]
    public interface IBuilderWithTargetData
    {
        /// <summary>
        /// The result name of the analyzer whose result this builder takes.
        /// </summary>
        [NotNull]
        string ResultName { get; }

        /// <summary>
        /// Hands the analyzer's result to the builder.
        /// </summary>
        void SetData([CanBeNull] object data);
    }
}
