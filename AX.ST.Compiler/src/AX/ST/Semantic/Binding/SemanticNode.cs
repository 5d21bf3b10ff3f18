using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A node of the bound tree: a location, its children, and a visit that goes on to the children unless the node
    /// kind has a visit of its own.
    /// </summary>
    internal abstract class SemanticNode : ISemanticNode
    {
        protected SemanticNode([NotNull] Location location)
        {
            Location = location;
        }

        /// <inheritdoc />
        public Location Location { get; }

        /// <inheritdoc />
        public virtual IEnumerable<ISemanticNode> ChildNodes => Enumerable.Empty<ISemanticNode>();

        /// <inheritdoc />
        public IEnumerable<ISemanticNode> GetDescendentNodes()
        {
            return ChildNodes.Where(c => c != null).SelectMany(c => new[] { c }.Concat(c.GetDescendentNodes()));
        }

        /// <inheritdoc />
        public virtual void Accept<T>(ISemanticNodeVisitor<T> visitor, T data)
        {
            foreach (var child in ChildNodes.Where(c => c != null))
            {
                child.Accept(visitor, data);
            }
        }
    }
}
