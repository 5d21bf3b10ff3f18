using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// NULL: the reference to nothing; a constant of the <see cref="NullTypeDeclaration"/>.
    /// </summary>
    internal sealed class NullValue : Expression, ISemanticNullValue
    {
        public NullValue([NotNull] Location location)
            : base(NullTypeDeclaration.Instance, location)
        {
        }

        /// <inheritdoc />
        public override bool IsConstant => true;
    }
}
