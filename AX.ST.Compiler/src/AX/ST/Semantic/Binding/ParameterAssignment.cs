using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// One argument of a call: the formal parameter, an access of it, and the actual value (or, for an output,
    /// where the value goes).
    /// </summary>
    internal sealed class ParameterAssignment : ISemanticParameterAssignment
    {
        public ParameterAssignment([NotNull] VariableDeclaration parameter, [NotNull] ISemanticExpression argument)
        {
            Parameter = parameter;
            ParameterExpression = new IdentifierAccess(parameter, parameter.Type, argument.Location);
            Argument = argument;
        }

        /// <inheritdoc />
        public IDeclaration Parameter { get; }

        /// <inheritdoc />
        public ISemanticExpression ParameterExpression { get; }

        /// <inheritdoc />
        public ISemanticExpression Argument { get; }
    }
}
