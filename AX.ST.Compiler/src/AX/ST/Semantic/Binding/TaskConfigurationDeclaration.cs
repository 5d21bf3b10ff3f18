using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A TASK of a configuration: a global instance of a task type.
    /// </summary>
    internal sealed class TaskConfigurationDeclaration : VariableDeclaration, ITaskConfigurationDeclaration
    {
        public TaskConfigurationDeclaration([NotNull] string name, [NotNull] ConfigurationDeclaration configuration, [NotNull] Location location)
            : base(name, configuration, location, Section.VarGlobal, StorageModifier.None)
        {
        }

        /// <inheritdoc />
        public ITypeAccess Task => TypeAccess;
    }
}
