using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Tree
{
    /// <summary>
    /// Visits the semantic nodes, one overload per kind of node.
    /// </summary>
    [PublicAPI]
    public interface ISemanticNodeVisitor<T>
    {
        /// <summary>Visits a node of a kind that has no overload of its own.</summary>
        void Visit([NotNull] ISemanticNode node, T data);

        /// <summary>Visits a node of kind <see cref="INamespaceDeclaration"/>.</summary>
        void Visit([NotNull] INamespaceDeclaration node, T data);

        /// <summary>Visits a node of kind <see cref="IFunctionBlockDeclaration"/>.</summary>
        void Visit([NotNull] IFunctionBlockDeclaration node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticConstantExpression"/>.</summary>
        void Visit([NotNull] ISemanticConstantExpression node, T data);

        /// <summary>Visits a node of kind <see cref="IPartialAccessExpression"/>.</summary>
        void Visit([NotNull] IPartialAccessExpression node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticCallExpression"/>.</summary>
        void Visit([NotNull] ISemanticCallExpression node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticIdentifierAccess"/>.</summary>
        void Visit([NotNull] ISemanticIdentifierAccess node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticMemberAccessExpression"/>.</summary>
        void Visit([NotNull] ISemanticMemberAccessExpression node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticArrayAccessExpression"/>.</summary>
        void Visit([NotNull] ISemanticArrayAccessExpression node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticBinaryExpression"/>.</summary>
        void Visit([NotNull] ISemanticBinaryExpression node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticUnaryExpression"/>.</summary>
        void Visit([NotNull] ISemanticUnaryExpression node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticInstructionList"/>.</summary>
        void Visit([NotNull] ISemanticInstructionList node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticAssignmentInstruction"/>.</summary>
        void Visit([NotNull] ISemanticAssignmentInstruction node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticAssignmentAttemptInstruction"/>.</summary>
        void Visit([NotNull] ISemanticAssignmentAttemptInstruction node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticUnsafeAssignmentInstruction"/>.</summary>
        void Visit([NotNull] ISemanticUnsafeAssignmentInstruction node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticExpressionInstruction"/>.</summary>
        void Visit([NotNull] ISemanticExpressionInstruction node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticIfConditionalStatement"/>.</summary>
        void Visit([NotNull] ISemanticIfConditionalStatement node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticCaseStatement"/>.</summary>
        void Visit([NotNull] ISemanticCaseStatement node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticForStatement"/>.</summary>
        void Visit([NotNull] ISemanticForStatement node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticWhileStatement"/>.</summary>
        void Visit([NotNull] ISemanticWhileStatement node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticRepeatStatement"/>.</summary>
        void Visit([NotNull] ISemanticRepeatStatement node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticContinueInstruction"/>.</summary>
        void Visit([NotNull] ISemanticContinueInstruction node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticExitInstruction"/>.</summary>
        void Visit([NotNull] ISemanticExitInstruction node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticReturnStatement"/>.</summary>
        void Visit([NotNull] ISemanticReturnStatement node, T data);

        /// <summary>Visits a node of kind <see cref="ISemanticAsmStatement"/>.</summary>
        void Visit([NotNull] ISemanticAsmStatement node, T data);
    }
}
