using System.Collections.Generic;
using System.Linq;
using AX.Library;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The bound program: the global namespace, and lists of what it declares and uses. Library functions are left out
    /// of <see cref="Functions"/> (the backend finds them by their calls), library function blocks unless they are called.
    /// </summary>
    internal sealed class SemanticTree : ISemanticTree
    {
        private readonly NamespaceDeclaration global;

        public SemanticTree([NotNull] NamespaceDeclaration global, [NotNull] IReadOnlyCollection<ITypeDeclaration> types)
        {
            this.global = global;
            Types = types;
            var declarations = global.AllDeclarations.ToList();
            var called = global.GetDescendentNodes().OfType<ISemanticCallExpression>().Select(c => ((ICallableTypeDeclaration)c.Callee.Type).PouDeclaration).ToHashSet();
            Functions = declarations.OfType<IFunctionDeclaration>().Where(f => !(f.Location is LibraryLocation)).ToList();
            FunctionBlocks = declarations.OfType<IFunctionBlockDeclaration>().Where(fb => !(fb.Location is LibraryLocation) || called.Contains(fb)).ToList();
            Programs = declarations.OfType<IProgramDeclaration>().ToList();
            Configurations = declarations.OfType<IConfigurationDeclaration>().ToList();
            Tasks = declarations.OfType<ITaskDeclaration>()
                .Concat(Configurations.SelectMany(c => c.TaskConfigurations).Select(t => t.Type).OfType<ITaskDeclaration>()).Distinct().ToList();
        }

        /// <inheritdoc />
        public ISemanticNode GetRoot() => global;

        /// <inheritdoc />
        public IScope GlobalScope => global;

        /// <inheritdoc />
        public IEnumerable<IConfigurationDeclaration> Configurations { get; }

        /// <inheritdoc />
        public IEnumerable<ITypeDeclaration> Types { get; }

        /// <inheritdoc />
        public IEnumerable<ITaskDeclaration> Tasks { get; }

        /// <inheritdoc />
        public IEnumerable<IProgramDeclaration> Programs { get; }

        /// <inheritdoc />
        public IReadOnlyCollection<IFunctionDeclaration> Functions { get; }

        /// <inheritdoc />
        public IReadOnlyCollection<IFunctionBlockDeclaration> FunctionBlocks { get; }
    }
}
