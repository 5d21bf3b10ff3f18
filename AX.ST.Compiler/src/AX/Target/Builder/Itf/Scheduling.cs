using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// When a task entry function runs: cyclically, as often as possible, or at a fixed interval.
    /// </summary>
    [PublicAPI]
    public sealed class Scheduling
    {
        private Scheduling(bool isCyclic, ulong interval, uint priority)
        {
            IsCyclic = isCyclic;
            Interval = interval;
            Priority = priority;
        }

        /// <summary>Whether the task runs cyclically rather than at an interval.</summary>
        public bool IsCyclic { get; }

        /// <summary>The interval in nanoseconds; 0 for a cyclic task.</summary>
        public ulong Interval { get; }

        /// <summary>The priority of an interval task; 0 for a cyclic task.</summary>
        public uint Priority { get; }

        /// <summary>
        /// A task that runs cyclically.
        /// </summary>
        [NotNull]
        public static Scheduling NewCyclic() => new Scheduling(true, 0, 0);

        /// <summary>
        /// A task that runs every <paramref name="interval"/> nanoseconds at the given priority.
        /// </summary>
        [NotNull]
        public static Scheduling NewInterval(ulong interval, uint priority) => new Scheduling(false, interval, priority);

        /// <summary>
        /// <c>cyclic</c>, or <c>interval N priority P</c>.
        /// </summary>
        public override string ToString() => IsCyclic ? "cyclic" : $"interval {Interval} priority {Priority}";
    }
}
