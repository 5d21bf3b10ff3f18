using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// An argument of a call, matched to its parameter by name.
    /// </summary>
    [PublicAPI]
    public readonly struct Argument
    {
        /// <summary>
        /// Creates an argument.
        /// </summary>
        public Argument([NotNull] string parameterName, [NotNull] IValue value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>The name of the parameter it is passed to.</summary>
        [NotNull]
        public string ParameterName { get; }

        /// <summary>The value passed.</summary>
        [NotNull]
        public IValue Value { get; }

        /// <summary>
        /// <c>name := value</c>.
        /// </summary>
        public override string ToString() => ParameterName + " := " + Value;
    }
}
