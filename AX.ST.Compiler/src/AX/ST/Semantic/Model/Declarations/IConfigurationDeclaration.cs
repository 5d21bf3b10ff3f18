using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A CONFIGURATION.
    /// </summary>
    [PublicAPI]
    public interface IConfigurationDeclaration : IDeclaration
    {
        /// <summary>The global variables.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IVariableDeclaration> Variables { get; }

        /// <summary>The tasks.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ITaskConfigurationDeclaration> TaskConfigurations { get; }

        /// <summary>The program instances.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IProgramConfigurationDeclaration> ProgramConfigurations { get; }
    }
}
