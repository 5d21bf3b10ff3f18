using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A name that reaches a declaration: a variable, a member of an instance, or the POU called.
    /// </summary>
    internal sealed class IdentifierAccess : Expression, ISemanticIdentifierAccess
    {
        public IdentifierAccess([NotNull] ISymbol symbol, [NotNull] ITypeDeclaration type, [NotNull] Location location)
            : base(type, location)
        {
            AccessedSymbol = symbol;
        }

        /// <inheritdoc />
        public ISymbol AccessedSymbol { get; }

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
