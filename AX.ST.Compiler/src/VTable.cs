/*
 * Holds the ordered list of method declarations that make up one type's dispatch table. It also
 * carries either a class resolver or an interface resolver, depending on which constructor made
 * it. Positions in Entries are the table slots, and the indexer reports every slot that holds a
 * given declaration.
 */
using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
    internal class VTable
    {
        [CanBeNull] public IVirtualFunctionResolver ClassResolver { get; }

        [CanBeNull] public IImplementationResolver InterfaceResolver { get; }

        [NotNull] public IType Type { get; }

        [NotNull]
        public List<IPouDeclaration> Entries { get; } =
            new List<IPouDeclaration>();

        /// <summary>
        /// Each constructor sets exactly one resolver, and the other stays null.
        /// </summary>
        public VTable([NotNull] IType type, [NotNull] IVirtualFunctionResolver resolver)
        {
            Type = type;
            ClassResolver = resolver;
        }

        public VTable([NotNull] IType type, [NotNull] IImplementationResolver resolver)
        {
            Type = type;
            InterfaceResolver = resolver;
        }

        public void Add([NotNull] IPouDeclaration methodDeclaration)
        {
            Entries.Add(methodDeclaration);
        }

        /// <summary>
        /// Yields each index whose entry equals declaration, in ascending order. A duplicate
        /// declaration yields several indexes, and an absent one yields none.
        /// </summary>
        [NotNull]
        public IEnumerable<int> this[[NotNull] IPouDeclaration declaration]
        {
            get
            {
                for (var i = 0; i < Entries.Count; i++)
                {
                    if (Entries[i].Equals(declaration))
                    {
                        yield return i;
                    }
                }
            }
        }

        public bool Contains([NotNull] IPouDeclaration methodDeclaration)
        {
            return Entries.Contains(methodDeclaration);
        }
    }
}
