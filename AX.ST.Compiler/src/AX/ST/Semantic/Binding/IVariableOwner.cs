using AX.ST.Semantic.Model.Declarations;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// What holds declared variables: a POU, a class, a task type or a configuration.
    /// </summary>
    internal interface IVariableOwner : IScope
    {
        /// <summary>Gets the name of the owner.</summary>
        [NotNull]
        string Name { get; }

        /// <summary>Adds a variable; false when the name is taken.</summary>
        bool Add([NotNull] VariableDeclaration variable);
    }
}
