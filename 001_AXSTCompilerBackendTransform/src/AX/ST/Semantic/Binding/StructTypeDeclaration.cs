using System;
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
        private readonly Dictionary<string, VariableDeclaration> members = new(StringComparer.OrdinalIgnoreCase);

        private readonly List<VariableDeclaration> fields = new();

        public StructTypeDeclaration([NotNull] string name, [NotNull] NamespaceDeclaration containingNamespace, [NotNull] Location location)
            : base(name, containingNamespace, location)
        {
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Structure;

        /// <inheritdoc />
        public IEnumerable<IFieldDeclaration> Fields => fields;

        /// <inheritdoc />
        public override IEnumerable<IDeclaration> GetDeclarations(LookupStrategy strategy) => fields;

        /// <summary>Finds a member by name, ignoring case.</summary>
        [CanBeNull]
        public VariableDeclaration Lookup([NotNull] string name) => members.TryGetValue(name, out var f) ? f : null;

        /// <summary>Adds a member; false when the name is taken.</summary>
        public bool Add([NotNull] VariableDeclaration field)
        {
            if (!members.TryAdd(field.Name, field))
            {
                return false;
            }

            fields.Add(field);
            return true;
        }
    }
}
