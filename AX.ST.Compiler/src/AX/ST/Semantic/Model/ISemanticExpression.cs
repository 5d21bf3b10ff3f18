using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An expression with its type and, when constant, its value.
    /// </summary>
    [PublicAPI]
    public interface ISemanticExpression : ISemanticNode
    {
        /// <summary>The expression's type.</summary>
        [NotNull]
        ITypeDeclaration Type { get; }

        /// <summary>Whether the value is known at compile time.</summary>
        bool IsConstant { get; }

        /// <summary>The constant value as <typeparamref name="T"/>: <c>decimal</c> for numbers, <c>double</c>, or <c>HighPrecisionTimeSpan</c> for durations.</summary>
        T GetValue<T>();

        /// <summary>The constant value in the little-endian memory layout of the expression's type.</summary>
        [NotNull]
        byte[] GetBytes();
    }
}
