using AX.ST.Semantic.Model.Init;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// A declaration that holds a value: a variable or a member.
    /// </summary>
    [PublicAPI]
    public interface IStorageDeclaration : IDeclaration
    {
        /// <summary>The storage modifier.</summary>
        StorageModifier StorageModifier { get; }

        /// <summary>Whether the value is a constant.</summary>
        bool IsConstant { get; }

        /// <summary>The declared initial value, or null for the type's.</summary>
        [CanBeNull]
        ISemanticInitializer Initializer { get; }
    }
}
