using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// A task of a user-declared task type: the type, its pragmas and its parameters.
    /// </summary>
    [PublicAPI]
    public sealed class TaskConfiguration
    {
        /// <summary>
        /// Creates a task configuration.
        /// </summary>
        /// <param name="taskTypeName">The fully qualified name of the task type.</param>
        /// <param name="pragmas">The contents of the task type's pragmas.</param>
        /// <param name="parameters">The task's parameters.</param>
        public TaskConfiguration([NotNull] string taskTypeName, [NotNull] string[] pragmas, [NotNull] [ItemNotNull] IReadOnlyList<TaskParameter> parameters)
        {
            TaskTypeName = taskTypeName;
            Pragmas = pragmas;
            Parameters = parameters;
        }

        /// <summary>The fully qualified name of the task type.</summary>
        [NotNull]
        public string TaskTypeName { get; }

        /// <summary>The contents of the task type's pragmas.</summary>
        [NotNull]
        public string[] Pragmas { get; }

        /// <summary>The task's parameters.</summary>
        [NotNull]
        [ItemNotNull]
        public IReadOnlyList<TaskParameter> Parameters { get; }

        /// <summary>
        /// <c>type(name := value, …)</c>.
        /// </summary>
        public override string ToString() => TaskTypeName + "(" + string.Join(", ", Parameters) + ")";
    }
}
