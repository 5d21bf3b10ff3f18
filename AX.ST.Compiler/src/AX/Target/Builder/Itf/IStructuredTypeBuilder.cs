using JetBrains.Annotations;

namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Builds a structured type member by member.
    /// </summary>
    [PublicAPI]
    public interface IStructuredTypeBuilder
    {
        /// <summary>
        /// Appends a member; returns this builder.
        /// </summary>
        [NotNull]
        IStructuredTypeBuilder AddMember([NotNull] string name, [NotNull] IType type, [CanBeNull] IInitializer initializer = null);

        /// <summary>
        /// Puts a hidden member before all others.
        /// </summary>
        void AddStartMember([NotNull] string name, [NotNull] IType type);

        /// <summary>
        /// Adds an attribute to the type.
        /// </summary>
        void AddAttribute(in Attribute attribute);

        /// <summary>
        /// Adds an attribute to a member.
        /// </summary>
        void AddMemberAttribute(in Attribute attribute, [NotNull] string memberName);

        /// <summary>
        /// The type as declared but not yet built, for members that refer to it.
        /// </summary>
        [NotNull]
        IType GetForwardDeclaration();

        /// <summary>
        /// The builder of the class descriptor (base class, virtual table, interfaces).
        /// </summary>
        [NotNull]
        IClassDescriptorBuilder GetClassDescriptorBuilder();

        /// <summary>
        /// Completes the type.
        /// </summary>
        [NotNull]
        IType Build();
    }
}
