using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform
{
    /// <summary>
    /// Looks up builder values by their key.
    /// </summary>
    internal interface IImmutableValueTable
    {
        /// <summary>The value of the key; throws when there is none.</summary>
        [NotNull]
        IValue GetValue([NotNull] string symbolName);

        /// <summary>Gets the value of the key, if there is one.</summary>
        bool TryGetValue([NotNull] string symbolName, out IValue value);
    }
}
