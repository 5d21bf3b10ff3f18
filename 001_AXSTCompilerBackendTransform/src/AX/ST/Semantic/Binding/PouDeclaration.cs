using System;
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A program organisation unit: its variables, its callable type and its body. It is the scope of its variables.
    /// </summary>
    internal abstract class PouDeclaration : Declaration, IPouDeclaration, IVariableOwner
    {
        private readonly Dictionary<string, VariableDeclaration> members = new(StringComparer.OrdinalIgnoreCase);

        private readonly List<VariableDeclaration> allMembers = new();

        protected PouDeclaration([NotNull] string name, [NotNull] IScope containingScope, [NotNull] Location location)
            : base(name, containingScope, location)
        {
            CallableType = new CallableTypeDeclaration(this);
        }

        /// <summary>Gets the signature.</summary>
        [NotNull]
        public CallableTypeDeclaration CallableType { get; }

        /// <inheritdoc />
        public override ITypeDeclaration Type => CallableType;

        /// <inheritdoc />
        ICallableTypeDeclaration IPouDeclaration.Type => CallableType;

        /// <inheritdoc />
        public ISemanticInstructionList Instructions { get; set; }

        /// <inheritdoc />
        public IEnumerable<IVariableDeclaration> Variables => allMembers.Where(v => !v.IsInstanceMember);

        /// <inheritdoc />
        public bool IsExtern => false;

        /// <inheritdoc />
        public AccessModifier AccessModifier { get; set; } = AccessModifier.Public;

        /// <inheritdoc />
        public IScope Parent => ContainingScope;

        /// <inheritdoc />
        public string FullyQualifiedNameExcludingInternals => FullyQualifiedName;

        /// <summary>Gets the variables in the order they are declared.</summary>
        public IReadOnlyList<VariableDeclaration> AllVariables => allMembers;

        /// <inheritdoc />
        public IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => allMembers;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => allMembers.Append<ISemanticNode>(Instructions).Where(c => c != null);

        /// <summary>Finds a variable by name, ignoring case.</summary>
        [CanBeNull]
        public VariableDeclaration Lookup([NotNull] string name) => members.TryGetValue(name, out var v) ? v : null;

        /// <summary>Adds a variable; false when the name is taken.</summary>
        public bool Add([NotNull] VariableDeclaration variable)
        {
            if (!members.TryAdd(variable.Name, variable))
            {
                return false;
            }

            allMembers.Add(variable);
            return true;
        }
    }
}
