using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// CONFIGURATION: the global variables, the tasks and the program instances they run.
    /// </summary>
    internal sealed class ConfigurationDeclaration : Declaration, IConfigurationDeclaration, IVariableOwner
    {
        private readonly MemberTable<Declaration> declarations = new();

        public ConfigurationDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Configuration;

        /// <inheritdoc />
        public override ITypeDeclaration Type => NullTypeDeclaration.Instance;

        /// <inheritdoc />
        public IEnumerable<IVariableDeclaration> Variables => declarations.All.OfType<VariableDeclaration>().Where(v => v is not TaskConfigurationDeclaration);

        /// <inheritdoc />
        public IEnumerable<ITaskConfigurationDeclaration> TaskConfigurations => declarations.All.OfType<TaskConfigurationDeclaration>();

        /// <inheritdoc />
        public IEnumerable<IProgramConfigurationDeclaration> ProgramConfigurations => declarations.All.OfType<ProgramConfigurationDeclaration>();

        /// <inheritdoc />
        public IScope Parent => ContainingScope;

        /// <inheritdoc />
        public string FullyQualifiedNameExcludingInternals => FullyQualifiedName;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => declarations.All;

        /// <inheritdoc />
        public IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => declarations.All;

        /// <summary>Finds a global variable, a task or a program instance by name, ignoring case.</summary>
        [CanBeNull]
        public Declaration Lookup([NotNull] string name) => declarations.Find(name);

        /// <inheritdoc />
        public bool Add(VariableDeclaration variable) => declarations.Add(variable);

        /// <summary>Adds a task or a program instance; false when the name is taken.</summary>
        public bool Add([NotNull] Declaration declaration) => declarations.Add(declaration);
    }
}
