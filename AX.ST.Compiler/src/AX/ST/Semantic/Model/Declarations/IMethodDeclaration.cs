using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A METHOD of a class or function block.
    /// </summary>
    [PublicAPI]
    public interface IMethodDeclaration : IPouDeclaration
    {
        /// <summary>Whether this method implements the interface method.</summary>
        bool IsImplementationOf([NotNull] IMethodPrototypeDeclaration prototype);
    }
}
