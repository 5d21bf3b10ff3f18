using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Tree
{
    /// <summary>
    /// The bound model of a compilation, as the backend and the symbol information read it.
    /// </summary>
    [PublicAPI]
    public interface ISemanticTree
    {
        /// <summary>The root node: every namespace, POU and type declaration lies below it.</summary>
        [NotNull]
        ISemanticNode GetRoot();

        /// <summary>The global scope, holding source and library declarations.</summary>
        [NotNull]
        IScope GlobalScope { get; }

        /// <summary>The CONFIGURATION declarations.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IConfigurationDeclaration> Configurations { get; }

        /// <summary>Every type that code or variables use, anonymous ones and function blocks included.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ITypeDeclaration> Types { get; }

        /// <summary>The task types.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ITaskDeclaration> Tasks { get; }

        /// <summary>The PROGRAM declarations.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IProgramDeclaration> Programs { get; }

        /// <summary>The FUNCTION declarations of the sources.</summary>
        [NotNull] [ItemNotNull]
        IReadOnlyCollection<IFunctionDeclaration> Functions { get; }

        /// <summary>The FUNCTION_BLOCK declarations of the sources and the library ones that are called.</summary>
        [NotNull] [ItemNotNull]
        IReadOnlyCollection<IFunctionBlockDeclaration> FunctionBlocks { get; }
    }
}
