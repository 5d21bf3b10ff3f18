using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Init
{
    /// <summary>
    /// The initial value of a structure, function block or class instance: <c>(a := …, b := …)</c>.
    /// </summary>
    [PublicAPI]
    public interface ISemanticStructureInitializer : ISemanticInitializer
    {
        /// <summary>The initial values of the members given.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ISemanticMemberInitializer> MemberInitializers { get; }

        /// <summary>Gets the constant value given to the named member, if there is one.</summary>
        bool TryGetScalarMemberValue<T>([NotNull] string memberName, out T value);
    }
}
