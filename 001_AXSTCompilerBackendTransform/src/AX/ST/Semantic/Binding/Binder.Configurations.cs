using System.Linq;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Syntax.Tree;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// Configurations: global variables, tasks and program instances, and the external variables that reach the globals.
    /// </summary>
    internal sealed partial class Binder
    {
        private readonly System.Collections.Generic.List<(ConfigurationDeclaration Configuration, IConfigDeclarationSyntax Syntax)> configurations = new();

        private void DeclareConfiguration(IConfigDeclarationSyntax syntax, NamespaceDeclaration ns, System.Collections.Generic.List<IUsingDirectiveSyntax> usings)
        {
            var declaration = new ConfigurationDeclaration(syntax.Name.Text, ns, syntax.Location) { Pragmas = Pragmas(syntax.Pragmas) };
            if (!ns.Add(declaration))
            {
                Report(declaration.Location, DiagnosticCodes.InvalidOperation, $"'{declaration.FullyQualifiedName}' is declared more than once.");
                return;
            }

            configurations.Add((declaration, syntax));
        }

        private void DeclareConfigurations()
        {
            foreach (var (configuration, syntax) in configurations)
            {
                Enter(null, (NamespaceDeclaration)configuration.ContainingScope, Enumerable.Empty<IUsingDirectiveSyntax>(), true);
                DeclareSections(configuration, syntax.ConfigurationElements.OfType<IVarDeclarationSectionSyntax>());
                foreach (var element in syntax.ConfigurationElements)
                {
                    switch (element)
                    {
                        case ITaskConfigSyntax task when task.Name != null && !task.Name.IsMissing:
                            DeclareTaskConfiguration(configuration, task);
                            break;
                        case ITaskConfigurationDeclarationSyntax task when task.Name != null && !task.Name.IsMissing:
                            DeclareTaskConfiguration(configuration, task);
                            break;
                        case IProgConfigSyntax program when program.Name != null && !program.Name.IsMissing:
                            DeclareProgramConfiguration(configuration, program);
                            break;
                        case IVarDeclarationSectionSyntax:
                            break;
                        default:
                            Report(element.Location, DiagnosticCodes.NotSupported, $"'{element.KindText}' is not bound yet.");
                            break;
                    }
                }
            }
        }

        private void DeclareProgramConfiguration(ConfigurationDeclaration configuration, IProgConfigSyntax syntax)
        {
            var program = syntax.ProgramName == null ? null : Lookup(syntax.ProgramName.Text) as ProgramDeclaration;
            if (program == null)
            {
                Report(syntax.ProgramName?.Location ?? syntax.Location, DiagnosticCodes.UnknownType, $"The program '{syntax.ProgramName?.Text}' is not declared.");
                return;
            }

            TaskConfigurationDeclaration task = null;
            if (syntax.TaskAssignment?.TaskName is { } taskName)
            {
                task = configuration.Lookup(taskName.Text) as TaskConfigurationDeclaration;
                if (task == null)
                {
                    Report(taskName.Location, DiagnosticCodes.UndeclaredIdentifier, $"The task '{taskName.Text}' is not declared in '{configuration.Name}'.");
                    return;
                }
            }

            var declaration = new ProgramConfigurationDeclaration(syntax.Name.Text, configuration, syntax.Name.Location, program, task) { Pragmas = Pragmas(syntax.Pragmas) };
            if (!configuration.Add(declaration))
            {
                Report(syntax.Name.Location, DiagnosticCodes.InvalidOperation, $"'{syntax.Name.Text}' is declared more than once in '{configuration.Name}'.");
            }
        }

        private void DeclareTaskConfiguration(ConfigurationDeclaration configuration, ISyntaxNode syntax)
        {
        }

        [CanBeNull]
        private IDirectAccess DirectAddress(IVariableNameAtSyntax syntax, Section section) => null;

        /// <summary>Links a VAR_EXTERNAL to the global of the same name in the first configuration.</summary>
        private void LinkExternal([NotNull] VariableDeclaration variable)
        {
            var global = configurations.Select(c => c.Configuration.Lookup(variable.Name)).FirstOrDefault() as VariableDeclaration;
            if (global == null || global is TaskConfigurationDeclaration)
            {
                Report(variable.Location, DiagnosticCodes.UndeclaredIdentifier, $"No configuration declares the global variable '{variable.Name}'.");
                return;
            }

            if (!global.Type.Equals(variable.Type))
            {
                Report(variable.Location, DiagnosticCodes.TypeMismatch, $"The global variable '{global.Name}' is of type '{global.Type.Name}', not '{variable.Type.Name}'.");
            }
            else if (global.IsConstant != variable.IsConstant)
            {
                Report(variable.Location, DiagnosticCodes.InvalidOperation, $"'{variable.Name}' must be CONSTANT exactly when the global variable is.");
            }

            if (variable.IsConstant)
            {
                variable.ConstantValue = global.ConstantValue;
            }

            variable.LinkedDeclaration = global;
        }
    }
}
