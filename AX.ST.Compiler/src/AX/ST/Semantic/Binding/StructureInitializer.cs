/*
 * Holds the member initializers of a structure or instance initializer and answers lookups of one
 * member's constant value. ChildNodes yields each member's initializer rather than the member
 * access, so tree walks descend into the assigned values.
 */
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Init;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The initial values of some members of a structure or an instance: <c>(a := 1, b := (c := 2))</c>.
    /// </summary>
    internal sealed class StructureInitializer : SemanticNode, ISemanticStructureInitializer
    {
        private readonly List<MemberInitializer> members;

        public StructureInitializer([NotNull] List<MemberInitializer> members, [NotNull] Location location)
            : base(location)
        {
            this.members = members;
        }

        /// <inheritdoc />
        public IEnumerable<ISemanticMemberInitializer> MemberInitializers => members;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => members.Select(m => m.Initializer);

        /// <inheritdoc />
        public bool TryGetScalarMemberValue<T>(string memberName, out T value)
        {
            // Matches on the declared name of the accessed member, ignoring case. If a name
            // appears twice, the first entry wins; a name that isn't listed gives null.
            var member = members.FirstOrDefault(m => string.Equals(m.Member.AccessedSymbol.Declaration.Name, memberName, System.StringComparison.OrdinalIgnoreCase));
            // Only a constant initializer expression counts. A null member, a nested structure
            // initializer such as (c := 2), or a non-constant expression all fall through to
            // false.
            if (member?.Initializer is ISemanticInitializerExpression { Expression.IsConstant: true } expression)
            {
                value = expression.Expression.GetValue<T>();
                return true;
            }

            value = default;
            return false;
        }
    }
}
