using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// The arguments of a call.
    /// </summary>
    [PublicAPI]
    public interface ISemanticParameterList : IEnumerable<ISemanticParameterAssignment>
    {
        /// <summary>The argument given for the named parameter, or null when the call omits it.</summary>
        [CanBeNull]
        ISemanticParameterAssignment GetParameterAssignmentByName([NotNull] string name);
    }
}
