using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// <c>PROGRAM name WITH task : Type;</c> of a configuration; without a task the program runs in the default one.
    /// </summary>
    internal sealed class ProgramConfigurationDeclaration : Declaration, IProgramConfigurationDeclaration
    {
        public ProgramConfigurationDeclaration([NotNull] string name, [NotNull] ConfigurationDeclaration configuration, [NotNull] Location location,
            [NotNull] ProgramDeclaration program, [CanBeNull] TaskConfigurationDeclaration task)
            : base(name, configuration, location)
        {
            Program = program;
            Task = task;
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Program;

        /// <inheritdoc />
        public override ITypeDeclaration Type => Program.Declaration.Type;

        /// <inheritdoc />
        public ISymbol Task { get; }

        /// <inheritdoc />
        public ISymbol Program { get; }
    }
}
