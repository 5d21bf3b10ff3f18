using System.Collections.Generic;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Tree
{
    /// <summary>
    /// A node of the semantic tree: a declaration, instruction, expression or initializer.
    /// </summary>
    [PublicAPI]
    public interface ISemanticNode
    {
        /// <summary>Where the node comes from: a source file, a library, or nowhere for built-ins.</summary>
        [NotNull]
        Location Location { get; }

        /// <summary>The node's direct children.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ISemanticNode> ChildNodes { get; }

        /// <summary>All nodes below this one, depth first.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ISemanticNode> GetDescendentNodes();

        /// <summary>Calls the visitor's <c>Visit</c> overload for this node's kind.</summary>
        void Accept<T>([NotNull] ISemanticNodeVisitor<T> visitor, T data);
    }
}
