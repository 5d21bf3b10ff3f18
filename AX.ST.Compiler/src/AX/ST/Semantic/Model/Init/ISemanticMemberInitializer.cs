using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Init
{
    /// <summary>
    /// The initial value of one member within a structure initializer.
    /// </summary>
    [PublicAPI]
    public interface ISemanticMemberInitializer
    {
        /// <summary>The member.</summary>
        [NotNull]
        ISemanticIdentifierAccess Member { get; }

        /// <summary>Its initial value.</summary>
        [NotNull]
        ISemanticInitializer Initializer { get; }
    }
}
