using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A variable of a POU, configuration or task type.
    /// </summary>
    [PublicAPI]
    public interface IVariableDeclaration : IStorageDeclaration
    {
        /// <summary>The section the variable is declared in.</summary>
        Section Section { get; }

        /// <summary>The direct address (<c>AT %…</c>), or null.</summary>
        [CanBeNull]
        IDirectAccess Address { get; }

        /// <summary>For a VAR_EXTERNAL, the global variable it refers to.</summary>
        [CanBeNull]
        IVariableDeclaration LinkedDeclaration { get; }

        /// <summary>The type as written.</summary>
        [NotNull]
        ITypeAccess TypeAccess { get; }
    }
}
