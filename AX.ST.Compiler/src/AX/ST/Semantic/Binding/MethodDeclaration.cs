using System;
using System.Linq;
using AX.ST.Semantic.Model.Declarations;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// METHOD of a class; an abstract method has an empty body.
    /// </summary>
    internal sealed class MethodDeclaration : PouDeclaration, IMethodDeclaration
    {
        public MethodDeclaration([NotNull] string name, [NotNull] ClassDeclaration owner, [NotNull] Location location)
            : base(name, owner, location)
        {
            Class = owner;
        }

        /// <summary>Gets the class the method belongs to.</summary>
        [NotNull]
        public ClassDeclaration Class { get; }

        /// <summary>Gets or sets whether the method is ABSTRACT.</summary>
        public bool IsAbstract { get; set; }

        /// <summary>Gets or sets whether the method is FINAL.</summary>
        public bool IsFinal { get; set; }

        /// <summary>Gets or sets whether the method is marked OVERRIDE.</summary>
        public bool IsOverride { get; set; }

        /// <inheritdoc />
        public override DeclarationKind Kind => DeclarationKind.Method;

        /// <inheritdoc />
        public bool IsImplementationOf(IMethodPrototypeDeclaration prototype) => prototype is PouDeclaration p && HasSignatureOf(p);

        /// <summary>Tells whether the other method has the name, the result and the parameters of this one.</summary>
        public bool HasSignatureOf([NotNull] PouDeclaration other) =>
            string.Equals(Name, other.Name, StringComparison.OrdinalIgnoreCase) &&
            Equals(CallableType.ReturnVariable?.Type, other.CallableType.ReturnVariable?.Type) &&
            CallableType.Formals.Select(f => (f.Name.ToUpperInvariant(), f.Section, f.Type))
                .SequenceEqual(other.CallableType.Formals.Select(f => (f.Name.ToUpperInvariant(), f.Section, f.Type)));
    }
}
