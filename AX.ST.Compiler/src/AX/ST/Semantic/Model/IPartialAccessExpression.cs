using AX.ST.Semantic.Model.Declarations.Types;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A partial access <c>x.%Xn</c>, <c>%Bn</c>, <c>%Wn</c> or <c>%Dn</c>.
    /// </summary>
    [PublicAPI]
    public interface IPartialAccessExpression : ISemanticExpression
    {
        /// <summary>The accessed variable.</summary>
        [NotNull]
        ISemanticExpression Expression { get; }

        /// <summary>The type of the accessed part: BOOL, BYTE, WORD or DWORD.</summary>
        [NotNull]
        ITypeDeclaration AccessType { get; }

        /// <summary>The constant offset of the part, in bits.</summary>
        [NotNull]
        ISemanticExpression AccessOffsetBitCount { get; }
    }
}
