/*
 * Configurations are bound in two passes: DeclareConfiguration registers each configuration in its
 * namespace and queues it with its syntax, and DeclareConfigurations later walks the queue to
 * declare its global sections, tasks and program instances. A task configuration uses either a
 * named task type with a structure initializer or one of two built-in task types. Each built-in
 * type is made once and then shared by every configuration. DirectAddress turns the AT address of
 * a global into an area and a bit offset. LinkExternal resolves a VAR_EXTERNAL against the first
 * queued configuration.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Model.Init;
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
        /// <summary>
        /// Filled by DeclareConfiguration and read by DeclareConfigurations and LinkExternal. A
        /// configuration whose name clashes in its namespace is never added here, so its elements
        /// are never bound.
        /// </summary>
        private readonly List<(ConfigurationDeclaration Configuration, IConfigDeclarationSyntax Syntax)> configurations = new();

        /// <summary>
        /// Created on first use by a task written without an interval, then reused for every such
        /// task in any configuration.
        /// </summary>
        private TaskDeclaration defaultTask;

        /// <summary>
        /// Created and shared the same way for tasks that give an interval; its inputs are
        /// tInterval and then iPriority.
        /// </summary>
        private TaskDeclaration defaultIntervalTask;

        private void DeclareConfiguration(IConfigDeclarationSyntax syntax, NamespaceDeclaration ns, List<IUsingDirectiveSyntax> usings)
        {
            var declaration = new ConfigurationDeclaration(syntax.Name.Text, ns, syntax.Location) { Pragmas = Pragmas(syntax.Pragmas) };
            // On a duplicate name the diagnostic is reported and the configuration is kept out of
            // the queue.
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
                // Each configuration is bound from its containing namespace, with no using
                // directives in effect.
                Enter(null, (NamespaceDeclaration)configuration.ContainingScope, Enumerable.Empty<IUsingDirectiveSyntax>(), true);
                // All global sections are declared before any task or program element of the
                // configuration.
                DeclareSections(configuration, syntax.ConfigurationElements.OfType<IVarDeclarationSectionSyntax>());
                // Elements are handled in source order, and a program's task is looked up in the
                // configuration during this same loop.
                foreach (var element in syntax.ConfigurationElements)
                {
                    switch (element)
                    {
                        // A task or program whose name token is missing matches none of these
                        // cases and falls to the default, where it is reported as not bound.
                        case ITaskConfigSyntax task when task.Name != null && !task.Name.IsMissing:
                            DeclareTaskConfiguration(configuration, task);
                            break;
                        case ITaskConfigurationDeclarationSyntax task when task.Name != null && !task.Name.IsMissing:
                            DeclareTaskConfiguration(configuration, task);
                            break;
                        case IProgConfigSyntax program when program.Name != null && !program.Name.IsMissing:
                            DeclareProgramConfiguration(configuration, program);
                            break;
                        // Already declared by DeclareSections above.
                        case IVarDeclarationSectionSyntax:
                            break;
                        default:
                            ReportNotBound(element);
                            break;
                    }
                }
            }
        }

        private void DeclareProgramConfiguration(ConfigurationDeclaration configuration, IProgConfigSyntax syntax)
        {
            // The name must resolve through the namespaces to a program; any other kind of
            // declaration is reported as not declared.
            var program = syntax.ProgramName == null ? null : LookupInNamespaces(syntax.ProgramName.Text) as ProgramDeclaration;
            if (program == null)
            {
                Report(syntax.ProgramName?.Location ?? syntax.Location, DiagnosticCodes.UnknownType, $"The program '{syntax.ProgramName?.Text}' is not declared.");
                return;
            }

            TaskConfigurationDeclaration task = null;
            // A program without a task assignment gets a null task. A named task must resolve to a
            // task configuration of this configuration, or the instance is dropped.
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

        /// <summary>Declares <c>TASK t(INTERVAL := ..., PRIORITY := ...);</c>: an interval task, or a cyclic one without an interval.</summary>
        private void DeclareTaskConfiguration(ConfigurationDeclaration configuration, ITaskConfigSyntax syntax)
        {
            // Only the interval spec picks the type: TASK t(PRIORITY := 2) gets DefaultTask, while
            // TASK t(INTERVAL := T#10ms, PRIORITY := 2) gets DefaultIntervalTask.
            var type = syntax.TaskInit?.IntervalSpec == null
                ? defaultTask ??= BuiltInTask("DefaultTask")
                : defaultIntervalTask ??= BuiltInTask("DefaultIntervalTask", ("tInterval", PredefinedTypeDeclarations.Time));
            var members = new List<MemberInitializer>();
            // Each pair is a parameter name and its value syntax. For DefaultTask the tInterval
            // literal is always null, because it exists only with an interval spec, so that
            // lookup's result is never used.
            foreach (var (name, literal) in new[] { ("tInterval", syntax.TaskInit?.IntervalSpec?.Interval), ("iPriority", syntax.TaskInit?.PrioritySpec?.Priority) })
            {
                var parameter = type.Lookup(name);
                // Only values that convert to a constant of the parameter's type become member
                // initializers; when the conversion fails, Convert has already reported it.
                if (literal != null && Convert(BindExpression(literal), parameter.Type) is ConstantExpression value)
                {
                    members.Add(new MemberInitializer(new IdentifierAccess(parameter, parameter.Type, literal.Location), new InitializerExpression(value)));
                }
            }

            AddTaskConfiguration(configuration, syntax.Name, type, new StructureInitializer(members, syntax.Location), syntax.Pragmas);
        }

        /// <summary>Declares <c>TASK t : TaskType := (parameter := ...);</c>.</summary>
        private void DeclareTaskConfiguration(ConfigurationDeclaration configuration, ITaskConfigurationDeclarationSyntax syntax)
        {
            // The type must be written as a name that resolves to a task declaration; anything
            // else is reported and nothing is declared.
            if (!(syntax.Type is INamedTypeSyntax named && LookupInNamespaces(named.TypeName) is TaskDeclaration type))
            {
                Report(syntax.Type?.Location ?? syntax.Location, DiagnosticCodes.UnknownType, $"The task type '{syntax.Type?.GetText()}' is not declared.");
                return;
            }

            // Without an initializer the task gets an empty structure initializer.
            var initializer = syntax.Initializer == null ? new StructureInitializer(new List<MemberInitializer>(), syntax.Location) : BindInitializer(syntax.Initializer, type);
            AddTaskConfiguration(configuration, syntax.Name, type, initializer, syntax.Pragmas);
        }

        private void AddTaskConfiguration(ConfigurationDeclaration configuration, ISyntaxToken name, TaskDeclaration type, ISemanticInitializer initializer, IEnumerable<IPragmaSyntax> pragmas)
        {
            var task = new TaskConfigurationDeclaration(name.Text, configuration, name.Location) { Initializer = initializer, Pragmas = Pragmas(pragmas) };
            task.SetType(type);
            // A duplicate name is reported and the task is not added.
            if (!configuration.Add(task))
            {
                Report(name.Location, DiagnosticCodes.InvalidOperation, $"'{name.Text}' is declared more than once in '{configuration.Name}'.");
            }
        }

        /// <summary>Makes one of the task types the backend knows by name; every one has a priority.</summary>
        private TaskDeclaration BuiltInTask(string name, params (string Name, ITypeDeclaration Type)[] parameters)
        {
            // The type lives in the global scope at an internal location, so it has no source
            // position.
            var task = new TaskDeclaration(name, Global, InternalLocation.Instance);
            // iPriority of type INT is appended after the given parameters, so it is always the
            // last input of a built-in task.
            foreach (var (parameterName, type) in parameters.Append(("iPriority", PredefinedTypeDeclarations.Int)))
            {
                var parameter = new VariableDeclaration(parameterName, task, InternalLocation.Instance, Section.Input, StorageModifier.None);
                parameter.SetType(type);
                task.Add(parameter);
            }

            return task;
        }

        /// <summary>
        /// Reads <c>AT %IX1.2</c>, <c>%QW2</c> or <c>%MD4</c> as an area and a bit offset: the number is that of the first byte, the bit
        /// follows for %X. Only globals take an address.
        /// </summary>
        [CanBeNull]
        private IDirectAccess DirectAddress(IVariableNameAtSyntax syntax, Section section)
        {
            // Group 1 is the area, group 2 the optional size letter, group 3 the byte number and
            // group 4 the optional bit. Case is ignored, so %ix1.2 reads like %IX1.2.
            var match = Regex.Match(syntax.Address?.Text ?? string.Empty, @"^%([IQM])([XBWDL]?)(\d+)(?:\.(\d+))?$", RegexOptions.IgnoreCase);
            // No letter, or X, gives size 1. The size serves only to reject a bit number after B,
            // W, D or L, as in %IW1.2.
            var size = match.Groups[2].Value.ToUpperInvariant() switch { "B" => 8, "W" => 16, "D" => 32, "L" => 64, _ => 1 };
            // When the section is wrong, that message is the one reported, even if the address is
            // also malformed.
            if (!match.Success || section != Section.VarGlobal || size > 1 && match.Groups[4].Success)
            {
                Report(syntax.Location, DiagnosticCodes.NotSupported, section != Section.VarGlobal
                    ? "Only a VAR_GLOBAL of a configuration takes a direct address."
                    : $"'{syntax.Address?.Text}' is not a direct address.");
                return null;
            }

            // The byte number times 8, plus the bit: %IX1.2 gives 10, %QW2 gives 16 and %MD4 gives
            // 32.
            var offset = long.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture) * 8;
            offset += match.Groups[4].Success ? long.Parse(match.Groups[4].Value, CultureInfo.InvariantCulture) : 0;
            var area = char.ToUpperInvariant(match.Groups[1].Value[0]) switch { 'I' => DirectAccessArea.Input, 'Q' => DirectAccessArea.Output, _ => DirectAccessArea.Memory };
            return new DirectAccess(area, offset);
        }

        /// <summary>Links a VAR_EXTERNAL to the global of the same name in the first configuration; that of a CONSTANT reads as its value.</summary>
        private void LinkExternal([NotNull] VariableDeclaration variable)
        {
            // With no configurations at all, FirstOrDefault gives null and the external is
            // reported as undeclared.
            var global = configurations.Select(c => c.Configuration.Lookup(variable.Name)).FirstOrDefault() as VariableDeclaration;
            // A task configuration found under that name passes the cast but is not accepted as a
            // global.
            if (global == null || global is TaskConfigurationDeclaration)
            {
                Report(variable.Location, DiagnosticCodes.UndeclaredIdentifier, $"No configuration declares the global variable '{variable.Name}'.");
                return;
            }

            // A type mismatch is reported but does not stop the link below.
            if (!global.Type.Equals(variable.Type))
            {
                Report(variable.Location, DiagnosticCodes.TypeMismatch, $"The global variable '{global.Name}' is of type '{global.Type.Name}', not '{variable.Type.Name}'.");
            }

            // The external takes whatever ConstantValue the global holds, so BindName folds it to
            // a value only when the global has one.
            variable.ConstantValue = global.ConstantValue;
            variable.LinkedDeclaration = global;
        }
    }
}
