using System;
using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The members of a scope in the order they are declared, found by name ignoring case.
    /// </summary>
    internal sealed class MemberTable<T>
        where T : Declaration
    {
        private readonly Dictionary<string, T> byName = new(StringComparer.OrdinalIgnoreCase);

        private readonly List<T> all = new();

        /// <summary>Gets the members in the order they are declared.</summary>
        public IReadOnlyList<T> All => all;

        /// <summary>Finds a member by name, or null.</summary>
        [CanBeNull]
        public T Find([NotNull] string name) => byName.TryGetValue(name, out var member) ? member : null;

        /// <summary>Adds a member; false when the name is taken.</summary>
        public bool Add([NotNull] T member)
        {
            if (!byName.TryAdd(member.Name, member))
            {
                return false;
            }

            all.Add(member);
            return true;
        }
    }
}
