using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// STRUCT: its members are fields, in the order they are declared; it is their scope.
    /// </summary>
    internal sealed class StructTypeDeclaration : ScopeTypeDeclaration, IStructuredTypeDeclaration
    {
        private readonly MemberTable<VariableDeclaration> fields = new();

        public StructTypeDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Structure;

        /// <inheritdoc />
        public IEnumerable<IFieldDeclaration> Fields => fields.All;

        /// <inheritdoc />
        public override IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => fields.All;

        /// <summary>Finds a member by name, ignoring case.</summary>
        [CanBeNull]
        public VariableDeclaration Lookup([NotNull] string name) => fields.Find(name);

        /// <summary>Adds a member; false when the name is taken.</summary>
        public bool Add([NotNull] VariableDeclaration field) => fields.Add(field);
    }
}
