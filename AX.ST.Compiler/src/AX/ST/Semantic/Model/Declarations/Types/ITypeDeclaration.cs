using System.Collections.Generic;
using AX.ST.Semantic.Model.Init;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model.Declarations.Types
{
    /// <summary>
    /// A type.
    /// </summary>
    [PublicAPI]
    public interface ITypeDeclaration : IDeclaration
    {
        /// <summary>The type's own scope (members, enumeration values), or null.</summary>
        [CanBeNull]
        IScope LocalScope { get; }

        /// <summary>The type's default initial value; for a scalar type, a constant expression.</summary>
        [CanBeNull]
        ISemanticInitializer Initializer { get; }

        /// <summary>The type's generic category.</summary>
        GenericDataType GenericType { get; }

        /// <summary>The types this one extends: the base of a structure, class or function block.</summary>
        [NotNull] [ItemNotNull]
        IEnumerable<ITypeAccess> ExtendedTypeAccesses { get; }

        /// <summary>Whether the type belongs to the generic category (ANY_INT for <see cref="GenericDataType.Integer"/>, ANY_STRING for <see cref="GenericDataType.String"/>).</summary>
        bool IsOfGenericType(GenericDataType genericType);

        /// <summary>Whether a value of this type may be assigned to the other type.</summary>
        bool IsAssignableTo([NotNull] ITypeDeclaration other);

        /// <summary>Whether the other type is the same type.</summary>
        bool IsEqualType([NotNull] ITypeDeclaration other);
    }
}
