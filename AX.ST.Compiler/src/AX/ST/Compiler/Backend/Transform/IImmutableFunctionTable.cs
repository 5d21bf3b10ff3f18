using AX.ST.Semantic.Model.Declarations;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
    /// <summary>
    /// Looks up the declared target function of a POU.
    /// </summary>
    internal interface IImmutableFunctionTable
    {
        /// <summary>The target function declared for the POU.</summary>
        [NotNull]
        ITargetCallable GetFunction([NotNull] IDeclaration functionDeclaration);
    }
}
