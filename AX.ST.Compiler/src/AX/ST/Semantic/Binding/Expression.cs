/*
 * Base for bound expressions: each carries a type fixed when it is built, and by default reports
 * itself as not constant, so GetValue and GetBytes throw until a subclass such as
 * ConstantExpression overrides them.
 */
using System;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// An expression whose value is known only when the program runs.
    /// </summary>
    internal abstract class Expression : SemanticNode, ISemanticExpression
    {
        protected Expression([NotNull] ITypeDeclaration type, [NotNull] Location location)
            : base(location)
        {
            // Type is never reassigned; ErrorExpression passes the null type here, so later checks
            // find no real type for it.
            Type = type;
        }

        /// <inheritdoc />
        public ITypeDeclaration Type { get; }

        /// <inheritdoc />
        public virtual bool IsConstant => false;

        /// <inheritdoc />
        public virtual T GetValue<T>() => throw new InvalidOperationException("The expression is not a constant.");

        /// <inheritdoc />
        public virtual byte[] GetBytes() => throw new InvalidOperationException("The expression is not a constant.");
    }
}
