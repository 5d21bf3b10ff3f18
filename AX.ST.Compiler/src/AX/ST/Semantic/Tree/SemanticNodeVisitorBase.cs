using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Tree
{
    /// <summary>
    /// A visitor whose every <c>Visit</c> walks the node's children; override the kinds of interest.
    /// </summary>
    [PublicAPI]
    public abstract class SemanticNodeVisitorBase<T> : ISemanticNodeVisitor<T>
    {
        /// <summary>Visits every child of the node.</summary>
        protected void VisitChildren([NotNull] ISemanticNode node, T data)
        {
            foreach (var child in node.ChildNodes)
            {
                child.Accept(this, data);
            }
        }

        /// <summary>Visits the children of a node of a kind that has no overload of its own.</summary>
        public virtual void Visit(ISemanticNode node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="INamespaceDeclaration"/>.</summary>
        public virtual void Visit(INamespaceDeclaration node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="IFunctionBlockDeclaration"/>.</summary>
        public virtual void Visit(IFunctionBlockDeclaration node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticConstantExpression"/>.</summary>
        public virtual void Visit(ISemanticConstantExpression node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="IPartialAccessExpression"/>.</summary>
        public virtual void Visit(IPartialAccessExpression node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticCallExpression"/>.</summary>
        public virtual void Visit(ISemanticCallExpression node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticIdentifierAccess"/>.</summary>
        public virtual void Visit(ISemanticIdentifierAccess node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticMemberAccessExpression"/>.</summary>
        public virtual void Visit(ISemanticMemberAccessExpression node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticArrayAccessExpression"/>.</summary>
        public virtual void Visit(ISemanticArrayAccessExpression node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticBinaryExpression"/>.</summary>
        public virtual void Visit(ISemanticBinaryExpression node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticUnaryExpression"/>.</summary>
        public virtual void Visit(ISemanticUnaryExpression node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticInstructionList"/>.</summary>
        public virtual void Visit(ISemanticInstructionList node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticAssignmentInstruction"/>.</summary>
        public virtual void Visit(ISemanticAssignmentInstruction node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticAssignmentAttemptInstruction"/>.</summary>
        public virtual void Visit(ISemanticAssignmentAttemptInstruction node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticUnsafeAssignmentInstruction"/>.</summary>
        public virtual void Visit(ISemanticUnsafeAssignmentInstruction node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticExpressionInstruction"/>.</summary>
        public virtual void Visit(ISemanticExpressionInstruction node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticIfConditionalStatement"/>.</summary>
        public virtual void Visit(ISemanticIfConditionalStatement node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticCaseStatement"/>.</summary>
        public virtual void Visit(ISemanticCaseStatement node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticForStatement"/>.</summary>
        public virtual void Visit(ISemanticForStatement node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticWhileStatement"/>.</summary>
        public virtual void Visit(ISemanticWhileStatement node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticRepeatStatement"/>.</summary>
        public virtual void Visit(ISemanticRepeatStatement node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticContinueInstruction"/>.</summary>
        public virtual void Visit(ISemanticContinueInstruction node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticExitInstruction"/>.</summary>
        public virtual void Visit(ISemanticExitInstruction node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticReturnStatement"/>.</summary>
        public virtual void Visit(ISemanticReturnStatement node, T data)
        {
            VisitChildren(node, data);
        }

        /// <summary>Visits the children of a <see cref="ISemanticAsmStatement"/>.</summary>
        public virtual void Visit(ISemanticAsmStatement node, T data)
        {
            VisitChildren(node, data);
        }
    }
}
