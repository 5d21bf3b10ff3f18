using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Something that takes attributes.
    /// </summary>
    [PublicAPI]
    public interface IAttributable
    {
        /// <summary>
        /// Adds an attribute.
        /// </summary>
        void AddAttribute(in Attribute attribute);
    }
}
