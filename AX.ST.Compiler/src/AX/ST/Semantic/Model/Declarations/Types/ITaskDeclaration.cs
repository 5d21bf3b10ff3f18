using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A task type.
    /// </summary>
    [PublicAPI]
    public interface ITaskDeclaration : ITypeDeclaration
    {
        /// <summary>The task type's variables; its inputs are the task's parameters.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IVariableDeclaration> Variables { get; }
    }
}
