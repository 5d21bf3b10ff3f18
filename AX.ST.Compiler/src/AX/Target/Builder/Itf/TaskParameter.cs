using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// One input of a task type with the value its task configuration gives it.
    /// </summary>
    [PublicAPI]
    public sealed class TaskParameter
    {
        /// <summary>
        /// Creates a task parameter.
        /// </summary>
        /// <param name="name">The input's name.</param>
        /// <param name="value">Its value as invariant-culture text, or null.</param>
        /// <param name="pragmas">The contents of the input's pragmas.</param>
        public TaskParameter([NotNull] string name, [CanBeNull] string value, [NotNull] string[] pragmas)
        {
            Name = name;
            Value = value;
            Pragmas = pragmas;
        }

        /// <summary>The input's name.</summary>
        [NotNull]
        public string Name { get; }

        /// <summary>Its value as invariant-culture text, or null.</summary>
        [CanBeNull]
        public string Value { get; }

        /// <summary>The contents of the input's pragmas.</summary>
        [NotNull]
        public string[] Pragmas { get; }

        /// <summary>
        /// <c>name := value</c>.
        /// </summary>
        public override string ToString() => Name + " := " + Value;
    }
}
