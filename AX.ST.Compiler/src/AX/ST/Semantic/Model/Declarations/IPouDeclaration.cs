using System.Collections.Generic;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A program organization unit: a program, function, function block, method or method prototype.
    /// </summary>
    [PublicAPI]
    public interface IPouDeclaration : IDeclaration
    {
        /// <summary>The POU's signature.</summary>
        [NotNull]
        new ICallableTypeDeclaration Type { get; }

        /// <summary>The body.</summary>
        [NotNull]
        ISemanticInstructionList Instructions { get; }

        /// <summary>All variables of the POU: parameters, <c>this</c>, locals, temporaries, externals, statics and constants.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<IVariableDeclaration> Variables { get; }

        /// <summary>Whether the POU is defined outside the sources.</summary>
        bool IsExtern { get; }

        /// <summary>The access modifier.</summary>
        AccessModifier AccessModifier { get; }
    }
}
