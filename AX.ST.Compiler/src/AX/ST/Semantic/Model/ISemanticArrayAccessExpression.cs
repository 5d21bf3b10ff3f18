using System.Collections.Generic;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// An array element <c>a[i, j]</c>, or a character of a string <c>s[i]</c>.
    /// </summary>
    [PublicAPI]
    public interface ISemanticArrayAccessExpression : ISemanticExpression
    {
        /// <summary>The array or string.</summary>
        [NotNull]
        ISemanticExpression Lhs { get; }

        /// <summary>Whether this reads or writes a character of a STRING or WSTRING.</summary>
        bool IsCharInStringAccess { get; }

        /// <summary>One index per dimension.</summary>
        [NotNull] [ItemNotNull]
        IReadOnlyList<ISemanticExpression> Indices { get; }
    }
}
