using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Init;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The initial values of the elements of an array, in order, each repeated: <c>[3(0), 1]</c>.
    /// </summary>
    internal sealed class ArrayInitializer : SemanticNode, ISemanticArrayInitializer
    {
        private readonly List<ArrayElementInitializer> elements;

        public ArrayInitializer([NotNull] List<ArrayElementInitializer> elements, [NotNull] Location location)
            : base(location)
        {
            this.elements = elements;
        }

        /// <inheritdoc />
        public IEnumerable<ArrayElementInitializer> ElementInitializers => elements;

        /// <inheritdoc />
        public override IEnumerable<ISemanticNode> ChildNodes => elements.Select(e => e.Initializer);
    }
}
