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
        private readonly MemberTable<VariableDeclaration> members = new();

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
        public IEnumerable<IVariableDeclaration> Variables => members.All.Where(v => !v.IsInstanceMember);

        /// <inheritdoc />
        public bool IsExtern => false;

        /// <inheritdoc />
        public AccessModifier AccessModifier { get; set; } = AccessModifier.Public;

        /// <inheritdoc />
        public IScope Parent => ContainingScope;

        /// <inheritdoc />
        public string FullyQualifiedNameExcludingInternals => FullyQualifiedName;

        /// <summary>Gets the variables in the order they are declared.</summary>
        public IReadOnlyList<VariableDeclaration> AllVariables => members.All;

        /// <inheritdoc />
        public IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => members.All;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => members.All.Append<ISemanticNode>(Instructions).Where(c => c != null);

        /// <summary>Finds a variable by name, ignoring case.</summary>
        [CanBeNull]
        public VariableDeclaration Lookup([NotNull] string name) => members.Find(name);

        /// <summary>Adds a variable; false when the name is taken.</summary>
        public bool Add([NotNull] VariableDeclaration variable) => members.Add(variable);
    }
}
