using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// The attributes of a function or variable, in the order added.
    /// </summary>
    [PublicAPI]
    public sealed class AttributeContainer : IEnumerable<Attribute>
    {
        private readonly List<Attribute> attributes = new List<Attribute>();

        /// <summary>
        /// Adds an attribute.
        /// </summary>
        public void Add(in Attribute attribute)
        {
            attributes.Add(attribute);
        }

        /// <inheritdoc />
        public IEnumerator<Attribute> GetEnumerator() => attributes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
