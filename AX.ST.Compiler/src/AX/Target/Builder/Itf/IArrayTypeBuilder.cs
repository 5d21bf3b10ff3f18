using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Builds an array type with fixed bounds.
    /// </summary>
    [PublicAPI]
    public interface IArrayTypeBuilder
    {
        /// <summary>
        /// Adds an attribute to the type.
        /// </summary>
        void AddAttribute(in Attribute attribute);

        /// <summary>
        /// Adds the next dimension.
        /// </summary>
        void AddDimension(int lowerBound, int upperBound);

        /// <summary>
        /// Sets the initializers of the elements; a null one takes the element's default.
        /// </summary>
        void SetInitializers([NotNull] IEnumerable<IInitializer> elementInitializers);

        /// <summary>
        /// Completes the type.
        /// </summary>
        [NotNull]
        IType Build();
    }
}
