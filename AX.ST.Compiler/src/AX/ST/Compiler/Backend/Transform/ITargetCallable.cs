using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
    /// <summary>
    /// A POU declared in the target module: its builder function, its builder parameters and its values.
    /// </summary>
    internal interface ITargetCallable
    {
        /// <summary>The POU's signature.</summary>
        [NotNull]
        ICallableTypeDeclaration CallableType { get; }

        /// <summary>The builder function.</summary>
        [NotNull]
        IFunction Function { get; }

        /// <summary>The POU's body.</summary>
        [NotNull]
        ISemanticInstructionList Instructions { get; }

        /// <summary>The builder parameters in order.</summary>
        [NotNull] [ItemNotNull]
        IReadOnlyList<Parameter> Parameters { get; }

        /// <summary>The builder value of a variable of the POU, by its key.</summary>
        [NotNull]
        IValue GetValue([NotNull] string variableName);

        /// <summary>The return parameter, or null.</summary>
        [CanBeNull]
        Parameter GetReturnParameter();

        /// <summary>The <c>this</c> parameter, or null.</summary>
        [CanBeNull]
        Parameter GetThisParameter();

        /// <summary>Whether calls go through the virtual table.</summary>
        bool IsVirtual { get; }

        /// <summary>Whether the POU is defined outside the sources.</summary>
        bool IsExtern { get; }
    }
}
