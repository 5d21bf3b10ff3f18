using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// Stands for an expression that could not be bound; its error is already reported, so nothing further is
    /// reported about it.
    /// </summary>
    internal sealed class ErrorExpression : Expression
    {
        public ErrorExpression([NotNull] Location location)
            : base(NullTypeDeclaration.Instance, location)
        {
        }
    }
}
