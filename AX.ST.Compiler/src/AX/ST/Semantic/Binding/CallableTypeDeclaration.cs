using System;
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The signature of a POU: its result, its instance and its formal parameters.
    /// </summary>
    internal sealed class CallableTypeDeclaration : TypeDeclaration, ICallableTypeDeclaration
    {
        private readonly PouDeclaration pou;

        public CallableTypeDeclaration([NotNull] PouDeclaration pou)
            : base(pou.Name, pou.ContainingScope, pou.Location)
        {
            this.pou = pou;
        }

        /// <inheritdoc />
        public override DeclarationKind Kind => pou.Kind;

        /// <inheritdoc />
        public IPouDeclaration PouDeclaration => pou;

        /// <inheritdoc />
        public IVariableDeclaration Return => ReturnVariable;

        /// <summary>Gets or sets the variable holding the result of a function.</summary>
        [CanBeNull]
        public VariableDeclaration ReturnVariable { get; set; }

        /// <inheritdoc />
        public IVariableDeclaration This { get; set; }

        /// <summary>Gets the inputs, outputs and in-outs in the order they are declared.</summary>
        public List<VariableDeclaration> Formals { get; } = new();

        /// <inheritdoc />
        public IEnumerable<IVariableDeclaration> Parameters =>
            pou is FunctionBlockDeclaration ? Formals.Where(f => f.Section == Section.InOut) : Formals;

        /// <inheritdoc />
        public IVariableDeclaration GetParameter(string name) => Find(name);

        /// <summary>Finds a formal parameter by name, ignoring case.</summary>
        [CanBeNull]
        public VariableDeclaration Find([NotNull] string name) =>
            Formals.FirstOrDefault(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
    }
}
