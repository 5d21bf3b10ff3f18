/*
 * A task type that keeps its parameters in one member table and is its own scope. LocalScope
 * returns the declaration itself, and Parent is the scope it is declared in. Variables,
 * ChildNodes, GetDeclarations and Lookup all read that same table, so what Add accepts is what
 * lookups and tree walks see. GetDeclarations ignores its strategy argument and always returns
 * every variable.
 */
using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// TASK type: its VAR_INPUT variables are the parameters a configuration gives the task.
    /// </summary>
    internal sealed class TaskDeclaration : TypeDeclaration, ITaskDeclaration, IVariableOwner
    {
        /// <summary>
        /// The task's parameters. Add fills this table and every query member reads from it.
        /// </summary>
        private readonly MemberTable<VariableDeclaration> variables = new();

        /// <summary>
        /// Starts with no parameters; variables are added afterwards through Add.
        /// </summary>
        public TaskDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Task;

        /// <inheritdoc />
        public IEnumerable<IVariableDeclaration> Variables => variables.All;

        /// <inheritdoc />
        public override IScope LocalScope => this;

        /// <inheritdoc />
        public IScope Parent => ContainingScope;

        /// <inheritdoc />
        public string FullyQualifiedNameExcludingInternals => FullyQualifiedName;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => variables.All;

        /// <inheritdoc />
        public IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => variables.All;

        /// <summary>Finds a parameter by name, ignoring case.</summary>
        [CanBeNull]
        public VariableDeclaration Lookup([NotNull] string name) => variables.Find(name);

        /// <inheritdoc />
        public bool Add(VariableDeclaration variable) => variables.Add(variable);
    }
}
