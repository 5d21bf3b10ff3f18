using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A TASK of a configuration: a global variable of a task type.
    /// </summary>
    [PublicAPI]
    public interface ITaskConfigurationDeclaration : IVariableDeclaration
    {
        /// <summary>The task type.</summary>
        [NotNull]
        ITypeAccess Task { get; }
    }
}
