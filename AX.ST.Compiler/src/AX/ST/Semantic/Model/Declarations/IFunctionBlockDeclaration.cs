using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A FUNCTION_BLOCK; it is also the type of its instances.
    /// </summary>
    [PublicAPI]
    public interface IFunctionBlockDeclaration : IPouDeclaration, ITypeDeclaration
    {
        /// <summary>The layout of an instance.</summary>
        [NotNull]
        IStructuredTypeDeclaration FunctionBlockType { get; }
    }
}
