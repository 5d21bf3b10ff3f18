using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A program instance of a configuration: <c>PROGRAM p WITH t : P;</c>.
    /// </summary>
    [PublicAPI]
    public interface IProgramConfigurationDeclaration : IDeclaration
    {
        /// <summary>The task that runs the program, or null.</summary>
        [CanBeNull]
        ISymbol Task { get; }

        /// <summary>The program.</summary>
        [NotNull]
        ISymbol Program { get; }
    }
}
