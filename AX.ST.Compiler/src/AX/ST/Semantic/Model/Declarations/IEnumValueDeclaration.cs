using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A value of an enumeration.
    /// </summary>
    [PublicAPI]
    public interface IEnumValueDeclaration : IDeclaration
    {
        /// <summary>The value's number.</summary>
        long OrdinalValue { get; }
    }
}
