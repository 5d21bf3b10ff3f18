using AX.Text;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The location of what the language itself declares, such as the elementary types.
    /// </summary>
    internal sealed class InternalLocation : Location
    {
        private InternalLocation()
        {
        }

        /// <summary>Gets the one instance.</summary>
        public static InternalLocation Instance { get; } = new();

        /// <inheritdoc />
        public override LocationKind Kind => LocationKind.Internal;
    }
}
