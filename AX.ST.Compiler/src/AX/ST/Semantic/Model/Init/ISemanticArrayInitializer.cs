using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Init
{
    /// <summary>
    /// The initial value of an array: <c>[a, n(b), …]</c>.
    /// </summary>
    [PublicAPI]
    public interface ISemanticArrayInitializer : ISemanticInitializer
    {
        /// <summary>The elements in order, each with its repetition count.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ArrayElementInitializer> ElementInitializers { get; }
    }
}
