using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Init;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The initial value of one member in a structure initializer.
    /// </summary>
    internal sealed class MemberInitializer : ISemanticMemberInitializer
    {
        public MemberInitializer([NotNull] ISemanticIdentifierAccess member, [NotNull] ISemanticInitializer initializer)
        {
            Member = member;
            Initializer = initializer;
        }

        /// <inheritdoc />
        public ISemanticIdentifierAccess Member { get; }

        /// <inheritdoc />
        public ISemanticInitializer Initializer { get; }
    }
}
