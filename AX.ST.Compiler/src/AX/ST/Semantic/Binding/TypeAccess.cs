using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// A use of a type by its name.
    /// </summary>
    internal sealed class TypeAccess : ITypeAccess
    {
        public TypeAccess([NotNull] ITypeDeclaration type)
        {
            Type = type;
        }

        /// <inheritdoc />
        public ITypeDeclaration Type { get; }

        /// <inheritdoc />
        public ISymbol TypeSymbol => Type.Symbol;
    }
}
