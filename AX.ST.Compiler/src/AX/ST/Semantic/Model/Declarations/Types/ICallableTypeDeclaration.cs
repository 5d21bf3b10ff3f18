using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// The signature of a POU: the type of a callee.
    /// </summary>
    [PublicAPI]
    public interface ICallableTypeDeclaration : ITypeDeclaration
    {
        /// <summary>The POU.</summary>
        [NotNull]
        IPouDeclaration PouDeclaration { get; }

        /// <summary>The return variable, or null.</summary>
        [CanBeNull]
        IVariableDeclaration Return { get; }

        /// <summary>The instance variable of a method or function block, or null.</summary>
        [CanBeNull]
        IVariableDeclaration This { get; }

        /// <summary>The inputs, outputs and in-outs in order.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IVariableDeclaration> Parameters { get; }

        /// <summary>The named parameter, or null.</summary>
        [CanBeNull]
        IVariableDeclaration GetParameter([NotNull] string name);
    }
}
