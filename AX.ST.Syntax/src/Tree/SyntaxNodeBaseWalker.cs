using System;
using System.CodeDom.Compiler;
using System.Linq;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public abstract class SyntaxNodeBaseWalker : ISyntaxNodeVisitor<(ISyntaxNode Parent, string Property)>
    {
        protected virtual void Enter(ISyntaxNode node, ISyntaxNode parent, string property)
        {
        }

        protected virtual void Leave(ISyntaxNode node, ISyntaxNode parent, string property)
        {
        }

        protected virtual void Notice(ISyntaxToken token, ISyntaxNode parent, string property)
        {
        }

        protected void Start(ISyntaxNode node)
        {
            if (node != null)
            {
                node.Visit(this, (null, null));
            }
        }
        public virtual void Accept(IAbstractMethodDeclarationSyntax abstractMethodDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(abstractMethodDeclarationSyntax, data.Parent, data.Property);
            if (abstractMethodDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in abstractMethodDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (abstractMethodDeclarationSyntax.MethodKeyword != null)
            {
                Notice(abstractMethodDeclarationSyntax.MethodKeyword, abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.MethodKeyword));
            }
            if (abstractMethodDeclarationSyntax.AccessModifier != null)
            {
                abstractMethodDeclarationSyntax.AccessModifier.Visit(this, (abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.AccessModifier)));
            }
            if (abstractMethodDeclarationSyntax.AbstractKeyword != null)
            {
                Notice(abstractMethodDeclarationSyntax.AbstractKeyword, abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.AbstractKeyword));
            }
            if (abstractMethodDeclarationSyntax.Name != null)
            {
                Notice(abstractMethodDeclarationSyntax.Name, abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.Name));
            }
            if (abstractMethodDeclarationSyntax.ColonToken != null)
            {
                Notice(abstractMethodDeclarationSyntax.ColonToken, abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.ColonToken));
            }
            if (abstractMethodDeclarationSyntax.ReturnType != null)
            {
                abstractMethodDeclarationSyntax.ReturnType.Visit(this, (abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.ReturnType)));
            }
            if (abstractMethodDeclarationSyntax.Declarations != null)
            {
                foreach (var child in abstractMethodDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (abstractMethodDeclarationSyntax.EndMethodKeyword != null)
            {
                Notice(abstractMethodDeclarationSyntax.EndMethodKeyword, abstractMethodDeclarationSyntax, nameof(IAbstractMethodDeclarationSyntax.EndMethodKeyword));
            }
            foreach (var child in abstractMethodDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, abstractMethodDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(abstractMethodDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAccessModifierSyntax accessModifierSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(accessModifierSyntax, data.Parent, data.Property);
            if (accessModifierSyntax.PublicKeyword != null)
            {
                Notice(accessModifierSyntax.PublicKeyword, accessModifierSyntax, nameof(IAccessModifierSyntax.PublicKeyword));
            }
            if (accessModifierSyntax.PrivateKeyword != null)
            {
                Notice(accessModifierSyntax.PrivateKeyword, accessModifierSyntax, nameof(IAccessModifierSyntax.PrivateKeyword));
            }
            if (accessModifierSyntax.ProtectedKeyword != null)
            {
                Notice(accessModifierSyntax.ProtectedKeyword, accessModifierSyntax, nameof(IAccessModifierSyntax.ProtectedKeyword));
            }
            if (accessModifierSyntax.InternalKeyword != null)
            {
                Notice(accessModifierSyntax.InternalKeyword, accessModifierSyntax, nameof(IAccessModifierSyntax.InternalKeyword));
            }
            foreach (var child in accessModifierSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, accessModifierSyntax, "unexpectedToken");
                }
            }
            Leave(accessModifierSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAdditionalVariableNameSyntax additionalVariableNameSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(additionalVariableNameSyntax, data.Parent, data.Property);
            if (additionalVariableNameSyntax.CommaToken != null)
            {
                Notice(additionalVariableNameSyntax.CommaToken, additionalVariableNameSyntax, nameof(IAdditionalVariableNameSyntax.CommaToken));
            }
            if (additionalVariableNameSyntax.Name != null)
            {
                Notice(additionalVariableNameSyntax.Name, additionalVariableNameSyntax, nameof(IAdditionalVariableNameSyntax.Name));
            }
            foreach (var child in additionalVariableNameSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, additionalVariableNameSyntax, "unexpectedToken");
                }
            }
            Leave(additionalVariableNameSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAdditiveExpressionSyntax additiveExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(additiveExpressionSyntax, data.Parent, data.Property);
            if (additiveExpressionSyntax.Lhs != null)
            {
                additiveExpressionSyntax.Lhs.Visit(this, (additiveExpressionSyntax, nameof(IAdditiveExpressionSyntax.Lhs)));
            }
            if (additiveExpressionSyntax.OperatorToken != null)
            {
                Notice(additiveExpressionSyntax.OperatorToken, additiveExpressionSyntax, nameof(IAdditiveExpressionSyntax.OperatorToken));
            }
            if (additiveExpressionSyntax.Rhs != null)
            {
                additiveExpressionSyntax.Rhs.Visit(this, (additiveExpressionSyntax, nameof(IAdditiveExpressionSyntax.Rhs)));
            }
            foreach (var child in additiveExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, additiveExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(additiveExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAndExpressionSyntax andExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(andExpressionSyntax, data.Parent, data.Property);
            if (andExpressionSyntax.Lhs != null)
            {
                andExpressionSyntax.Lhs.Visit(this, (andExpressionSyntax, nameof(IAndExpressionSyntax.Lhs)));
            }
            if (andExpressionSyntax.OperatorToken != null)
            {
                Notice(andExpressionSyntax.OperatorToken, andExpressionSyntax, nameof(IAndExpressionSyntax.OperatorToken));
            }
            if (andExpressionSyntax.Rhs != null)
            {
                andExpressionSyntax.Rhs.Visit(this, (andExpressionSyntax, nameof(IAndExpressionSyntax.Rhs)));
            }
            foreach (var child in andExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, andExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(andExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAnonymousArrayTypeSyntax anonymousArrayTypeSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(anonymousArrayTypeSyntax, data.Parent, data.Property);
            if (anonymousArrayTypeSyntax.ArrayDeclaration != null)
            {
                anonymousArrayTypeSyntax.ArrayDeclaration.Visit(this, (anonymousArrayTypeSyntax, nameof(IAnonymousArrayTypeSyntax.ArrayDeclaration)));
            }
            foreach (var child in anonymousArrayTypeSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, anonymousArrayTypeSyntax, "unexpectedToken");
                }
            }
            Leave(anonymousArrayTypeSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAnonymousReferenceTypeSyntax anonymousReferenceTypeSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(anonymousReferenceTypeSyntax, data.Parent, data.Property);
            if (anonymousReferenceTypeSyntax.Pragmas != null)
            {
                foreach (var child in anonymousReferenceTypeSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (anonymousReferenceTypeSyntax, nameof(IAnonymousReferenceTypeSyntax.Pragmas)));
                    }
                }
            }
            if (anonymousReferenceTypeSyntax.RefToKeyword != null)
            {
                Notice(anonymousReferenceTypeSyntax.RefToKeyword, anonymousReferenceTypeSyntax, nameof(IAnonymousReferenceTypeSyntax.RefToKeyword));
            }
            if (anonymousReferenceTypeSyntax.Type != null)
            {
                anonymousReferenceTypeSyntax.Type.Visit(this, (anonymousReferenceTypeSyntax, nameof(IAnonymousReferenceTypeSyntax.Type)));
            }
            foreach (var child in anonymousReferenceTypeSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, anonymousReferenceTypeSyntax, "unexpectedToken");
                }
            }
            Leave(anonymousReferenceTypeSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArgumentExpressionSyntax argumentExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(argumentExpressionSyntax, data.Parent, data.Property);
            if (argumentExpressionSyntax.CommaToken != null)
            {
                Notice(argumentExpressionSyntax.CommaToken, argumentExpressionSyntax, nameof(IArgumentExpressionSyntax.CommaToken));
            }
            if (argumentExpressionSyntax.Expression != null)
            {
                argumentExpressionSyntax.Expression.Visit(this, (argumentExpressionSyntax, nameof(IArgumentExpressionSyntax.Expression)));
            }
            foreach (var child in argumentExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, argumentExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(argumentExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayAccessExpressionSyntax arrayAccessExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayAccessExpressionSyntax, data.Parent, data.Property);
            if (arrayAccessExpressionSyntax.Lhs != null)
            {
                arrayAccessExpressionSyntax.Lhs.Visit(this, (arrayAccessExpressionSyntax, nameof(IArrayAccessExpressionSyntax.Lhs)));
            }
            if (arrayAccessExpressionSyntax.OpenBracketToken != null)
            {
                Notice(arrayAccessExpressionSyntax.OpenBracketToken, arrayAccessExpressionSyntax, nameof(IArrayAccessExpressionSyntax.OpenBracketToken));
            }
            if (arrayAccessExpressionSyntax.IndexList != null)
            {
                arrayAccessExpressionSyntax.IndexList.Visit(this, (arrayAccessExpressionSyntax, nameof(IArrayAccessExpressionSyntax.IndexList)));
            }
            if (arrayAccessExpressionSyntax.CloseBracketToken != null)
            {
                Notice(arrayAccessExpressionSyntax.CloseBracketToken, arrayAccessExpressionSyntax, nameof(IArrayAccessExpressionSyntax.CloseBracketToken));
            }
            foreach (var child in arrayAccessExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayAccessExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(arrayAccessExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayAccessIndexListSyntax arrayAccessIndexListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayAccessIndexListSyntax, data.Parent, data.Property);
            if (arrayAccessIndexListSyntax.ArrayAccessIndexs != null)
            {
                foreach (var child in arrayAccessIndexListSyntax.ArrayAccessIndexs)
                {
                    if (child != null)
                    {
                        child.Visit(this, (arrayAccessIndexListSyntax, nameof(IArrayAccessIndexListSyntax.ArrayAccessIndexs)));
                    }
                }
            }
            foreach (var child in arrayAccessIndexListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayAccessIndexListSyntax, "unexpectedToken");
                }
            }
            Leave(arrayAccessIndexListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayAccessIndexSyntax arrayAccessIndexSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayAccessIndexSyntax, data.Parent, data.Property);
            if (arrayAccessIndexSyntax.CommaToken != null)
            {
                Notice(arrayAccessIndexSyntax.CommaToken, arrayAccessIndexSyntax, nameof(IArrayAccessIndexSyntax.CommaToken));
            }
            if (arrayAccessIndexSyntax.IndexExpression != null)
            {
                arrayAccessIndexSyntax.IndexExpression.Visit(this, (arrayAccessIndexSyntax, nameof(IArrayAccessIndexSyntax.IndexExpression)));
            }
            foreach (var child in arrayAccessIndexSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayAccessIndexSyntax, "unexpectedToken");
                }
            }
            Leave(arrayAccessIndexSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayDeclarationSyntax arrayDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayDeclarationSyntax, data.Parent, data.Property);
            if (arrayDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in arrayDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (arrayDeclarationSyntax, nameof(IArrayDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (arrayDeclarationSyntax.ArrayKeyword != null)
            {
                Notice(arrayDeclarationSyntax.ArrayKeyword, arrayDeclarationSyntax, nameof(IArrayDeclarationSyntax.ArrayKeyword));
            }
            if (arrayDeclarationSyntax.OpenBracketToken != null)
            {
                Notice(arrayDeclarationSyntax.OpenBracketToken, arrayDeclarationSyntax, nameof(IArrayDeclarationSyntax.OpenBracketToken));
            }
            if (arrayDeclarationSyntax.Dimensions != null)
            {
                arrayDeclarationSyntax.Dimensions.Visit(this, (arrayDeclarationSyntax, nameof(IArrayDeclarationSyntax.Dimensions)));
            }
            if (arrayDeclarationSyntax.CloseBracketToken != null)
            {
                Notice(arrayDeclarationSyntax.CloseBracketToken, arrayDeclarationSyntax, nameof(IArrayDeclarationSyntax.CloseBracketToken));
            }
            if (arrayDeclarationSyntax.OfKeyword != null)
            {
                Notice(arrayDeclarationSyntax.OfKeyword, arrayDeclarationSyntax, nameof(IArrayDeclarationSyntax.OfKeyword));
            }
            if (arrayDeclarationSyntax.Type != null)
            {
                arrayDeclarationSyntax.Type.Visit(this, (arrayDeclarationSyntax, nameof(IArrayDeclarationSyntax.Type)));
            }
            foreach (var child in arrayDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(arrayDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayDimensionsSyntax arrayDimensionsSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayDimensionsSyntax, data.Parent, data.Property);
            if (arrayDimensionsSyntax.ArrayDimensions != null)
            {
                foreach (var child in arrayDimensionsSyntax.ArrayDimensions)
                {
                    if (child != null)
                    {
                        child.Visit(this, (arrayDimensionsSyntax, nameof(IArrayDimensionsSyntax.ArrayDimensions)));
                    }
                }
            }
            foreach (var child in arrayDimensionsSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayDimensionsSyntax, "unexpectedToken");
                }
            }
            Leave(arrayDimensionsSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayDimensionSyntax arrayDimensionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayDimensionSyntax, data.Parent, data.Property);
            if (arrayDimensionSyntax.CommaToken != null)
            {
                Notice(arrayDimensionSyntax.CommaToken, arrayDimensionSyntax, nameof(IArrayDimensionSyntax.CommaToken));
            }
            if (arrayDimensionSyntax.LowerBound != null)
            {
                arrayDimensionSyntax.LowerBound.Visit(this, (arrayDimensionSyntax, nameof(IArrayDimensionSyntax.LowerBound)));
            }
            if (arrayDimensionSyntax.DotDotToken != null)
            {
                Notice(arrayDimensionSyntax.DotDotToken, arrayDimensionSyntax, nameof(IArrayDimensionSyntax.DotDotToken));
            }
            if (arrayDimensionSyntax.UpperBound != null)
            {
                arrayDimensionSyntax.UpperBound.Visit(this, (arrayDimensionSyntax, nameof(IArrayDimensionSyntax.UpperBound)));
            }
            if (arrayDimensionSyntax.StarToken != null)
            {
                Notice(arrayDimensionSyntax.StarToken, arrayDimensionSyntax, nameof(IArrayDimensionSyntax.StarToken));
            }
            foreach (var child in arrayDimensionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayDimensionSyntax, "unexpectedToken");
                }
            }
            Leave(arrayDimensionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayElementInitializerSyntax arrayElementInitializerSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayElementInitializerSyntax, data.Parent, data.Property);
            if (arrayElementInitializerSyntax.CommaToken != null)
            {
                Notice(arrayElementInitializerSyntax.CommaToken, arrayElementInitializerSyntax, nameof(IArrayElementInitializerSyntax.CommaToken));
            }
            if (arrayElementInitializerSyntax.Count != null)
            {
                Notice(arrayElementInitializerSyntax.Count, arrayElementInitializerSyntax, nameof(IArrayElementInitializerSyntax.Count));
            }
            if (arrayElementInitializerSyntax.OpenParenToken != null)
            {
                Notice(arrayElementInitializerSyntax.OpenParenToken, arrayElementInitializerSyntax, nameof(IArrayElementInitializerSyntax.OpenParenToken));
            }
            if (arrayElementInitializerSyntax.CloseParenToken != null)
            {
                Notice(arrayElementInitializerSyntax.CloseParenToken, arrayElementInitializerSyntax, nameof(IArrayElementInitializerSyntax.CloseParenToken));
            }
            if (arrayElementInitializerSyntax.Initializer != null)
            {
                arrayElementInitializerSyntax.Initializer.Visit(this, (arrayElementInitializerSyntax, nameof(IArrayElementInitializerSyntax.Initializer)));
            }
            foreach (var child in arrayElementInitializerSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayElementInitializerSyntax, "unexpectedToken");
                }
            }
            Leave(arrayElementInitializerSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayInitializerListSyntax arrayInitializerListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayInitializerListSyntax, data.Parent, data.Property);
            if (arrayInitializerListSyntax.ArrayElementInitializers != null)
            {
                foreach (var child in arrayInitializerListSyntax.ArrayElementInitializers)
                {
                    if (child != null)
                    {
                        child.Visit(this, (arrayInitializerListSyntax, nameof(IArrayInitializerListSyntax.ArrayElementInitializers)));
                    }
                }
            }
            foreach (var child in arrayInitializerListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayInitializerListSyntax, "unexpectedToken");
                }
            }
            Leave(arrayInitializerListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayInitializerSyntax arrayInitializerSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayInitializerSyntax, data.Parent, data.Property);
            if (arrayInitializerSyntax.OpenBracketToken != null)
            {
                Notice(arrayInitializerSyntax.OpenBracketToken, arrayInitializerSyntax, nameof(IArrayInitializerSyntax.OpenBracketToken));
            }
            if (arrayInitializerSyntax.ArrayInitializerList != null)
            {
                arrayInitializerSyntax.ArrayInitializerList.Visit(this, (arrayInitializerSyntax, nameof(IArrayInitializerSyntax.ArrayInitializerList)));
            }
            if (arrayInitializerSyntax.CloseBracketToken != null)
            {
                Notice(arrayInitializerSyntax.CloseBracketToken, arrayInitializerSyntax, nameof(IArrayInitializerSyntax.CloseBracketToken));
            }
            foreach (var child in arrayInitializerSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayInitializerSyntax, "unexpectedToken");
                }
            }
            Leave(arrayInitializerSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IArrayTypeDeclarationSyntax arrayTypeDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(arrayTypeDeclarationSyntax, data.Parent, data.Property);
            if (arrayTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in arrayTypeDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (arrayTypeDeclarationSyntax, nameof(IArrayTypeDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (arrayTypeDeclarationSyntax.Name != null)
            {
                Notice(arrayTypeDeclarationSyntax.Name, arrayTypeDeclarationSyntax, nameof(IArrayTypeDeclarationSyntax.Name));
            }
            if (arrayTypeDeclarationSyntax.ColonToken != null)
            {
                Notice(arrayTypeDeclarationSyntax.ColonToken, arrayTypeDeclarationSyntax, nameof(IArrayTypeDeclarationSyntax.ColonToken));
            }
            if (arrayTypeDeclarationSyntax.ArrayDeclaration != null)
            {
                arrayTypeDeclarationSyntax.ArrayDeclaration.Visit(this, (arrayTypeDeclarationSyntax, nameof(IArrayTypeDeclarationSyntax.ArrayDeclaration)));
            }
            if (arrayTypeDeclarationSyntax.ColonEqualsToken != null)
            {
                Notice(arrayTypeDeclarationSyntax.ColonEqualsToken, arrayTypeDeclarationSyntax, nameof(IArrayTypeDeclarationSyntax.ColonEqualsToken));
            }
            if (arrayTypeDeclarationSyntax.ArrayInitializer != null)
            {
                arrayTypeDeclarationSyntax.ArrayInitializer.Visit(this, (arrayTypeDeclarationSyntax, nameof(IArrayTypeDeclarationSyntax.ArrayInitializer)));
            }
            if (arrayTypeDeclarationSyntax.SemicolonToken != null)
            {
                Notice(arrayTypeDeclarationSyntax.SemicolonToken, arrayTypeDeclarationSyntax, nameof(IArrayTypeDeclarationSyntax.SemicolonToken));
            }
            foreach (var child in arrayTypeDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, arrayTypeDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(arrayTypeDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAsmStatementSyntax asmStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(asmStatementSyntax, data.Parent, data.Property);
            if (asmStatementSyntax.AsmKeyword != null)
            {
                Notice(asmStatementSyntax.AsmKeyword, asmStatementSyntax, nameof(IAsmStatementSyntax.AsmKeyword));
            }
            if (asmStatementSyntax.OpenParenToken != null)
            {
                Notice(asmStatementSyntax.OpenParenToken, asmStatementSyntax, nameof(IAsmStatementSyntax.OpenParenToken));
            }
            if (asmStatementSyntax.Lang != null)
            {
                Notice(asmStatementSyntax.Lang, asmStatementSyntax, nameof(IAsmStatementSyntax.Lang));
            }
            if (asmStatementSyntax.CommaToken != null)
            {
                Notice(asmStatementSyntax.CommaToken, asmStatementSyntax, nameof(IAsmStatementSyntax.CommaToken));
            }
            if (asmStatementSyntax.CodeBody != null)
            {
                Notice(asmStatementSyntax.CodeBody, asmStatementSyntax, nameof(IAsmStatementSyntax.CodeBody));
            }
            if (asmStatementSyntax.CloseParenToken != null)
            {
                Notice(asmStatementSyntax.CloseParenToken, asmStatementSyntax, nameof(IAsmStatementSyntax.CloseParenToken));
            }
            foreach (var child in asmStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, asmStatementSyntax, "unexpectedToken");
                }
            }
            Leave(asmStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAssignmentAttemptStatementSyntax assignmentAttemptStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(assignmentAttemptStatementSyntax, data.Parent, data.Property);
            if (assignmentAttemptStatementSyntax.Lhs != null)
            {
                assignmentAttemptStatementSyntax.Lhs.Visit(this, (assignmentAttemptStatementSyntax, nameof(IAssignmentAttemptStatementSyntax.Lhs)));
            }
            if (assignmentAttemptStatementSyntax.QuestionMarkEqualsToken != null)
            {
                Notice(assignmentAttemptStatementSyntax.QuestionMarkEqualsToken, assignmentAttemptStatementSyntax, nameof(IAssignmentAttemptStatementSyntax.QuestionMarkEqualsToken));
            }
            if (assignmentAttemptStatementSyntax.Rhs != null)
            {
                assignmentAttemptStatementSyntax.Rhs.Visit(this, (assignmentAttemptStatementSyntax, nameof(IAssignmentAttemptStatementSyntax.Rhs)));
            }
            foreach (var child in assignmentAttemptStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, assignmentAttemptStatementSyntax, "unexpectedToken");
                }
            }
            Leave(assignmentAttemptStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IAssignStatementSyntax assignStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(assignStatementSyntax, data.Parent, data.Property);
            if (assignStatementSyntax.Lhs != null)
            {
                assignStatementSyntax.Lhs.Visit(this, (assignStatementSyntax, nameof(IAssignStatementSyntax.Lhs)));
            }
            if (assignStatementSyntax.ColonEqualsToken != null)
            {
                Notice(assignStatementSyntax.ColonEqualsToken, assignStatementSyntax, nameof(IAssignStatementSyntax.ColonEqualsToken));
            }
            if (assignStatementSyntax.Rhs != null)
            {
                assignStatementSyntax.Rhs.Visit(this, (assignStatementSyntax, nameof(IAssignStatementSyntax.Rhs)));
            }
            foreach (var child in assignStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, assignStatementSyntax, "unexpectedToken");
                }
            }
            Leave(assignStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IBoundExpressionSyntax boundExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(boundExpressionSyntax, data.Parent, data.Property);
            if (boundExpressionSyntax.LowerBoundKeyword != null)
            {
                Notice(boundExpressionSyntax.LowerBoundKeyword, boundExpressionSyntax, nameof(IBoundExpressionSyntax.LowerBoundKeyword));
            }
            if (boundExpressionSyntax.UpperBoundKeyword != null)
            {
                Notice(boundExpressionSyntax.UpperBoundKeyword, boundExpressionSyntax, nameof(IBoundExpressionSyntax.UpperBoundKeyword));
            }
            if (boundExpressionSyntax.OpenParenToken != null)
            {
                Notice(boundExpressionSyntax.OpenParenToken, boundExpressionSyntax, nameof(IBoundExpressionSyntax.OpenParenToken));
            }
            if (boundExpressionSyntax.Lhs != null)
            {
                boundExpressionSyntax.Lhs.Visit(this, (boundExpressionSyntax, nameof(IBoundExpressionSyntax.Lhs)));
            }
            if (boundExpressionSyntax.CommaToken != null)
            {
                Notice(boundExpressionSyntax.CommaToken, boundExpressionSyntax, nameof(IBoundExpressionSyntax.CommaToken));
            }
            if (boundExpressionSyntax.Rhs != null)
            {
                boundExpressionSyntax.Rhs.Visit(this, (boundExpressionSyntax, nameof(IBoundExpressionSyntax.Rhs)));
            }
            if (boundExpressionSyntax.CloseParenToken != null)
            {
                Notice(boundExpressionSyntax.CloseParenToken, boundExpressionSyntax, nameof(IBoundExpressionSyntax.CloseParenToken));
            }
            foreach (var child in boundExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, boundExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(boundExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ICallExpressionSyntax callExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(callExpressionSyntax, data.Parent, data.Property);
            if (callExpressionSyntax.Callee != null)
            {
                callExpressionSyntax.Callee.Visit(this, (callExpressionSyntax, nameof(ICallExpressionSyntax.Callee)));
            }
            if (callExpressionSyntax.OpenParenToken != null)
            {
                Notice(callExpressionSyntax.OpenParenToken, callExpressionSyntax, nameof(ICallExpressionSyntax.OpenParenToken));
            }
            if (callExpressionSyntax.ParameterList != null)
            {
                callExpressionSyntax.ParameterList.Visit(this, (callExpressionSyntax, nameof(ICallExpressionSyntax.ParameterList)));
            }
            if (callExpressionSyntax.CloseParenToken != null)
            {
                Notice(callExpressionSyntax.CloseParenToken, callExpressionSyntax, nameof(ICallExpressionSyntax.CloseParenToken));
            }
            foreach (var child in callExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, callExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(callExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ICallParamAssignmentLhsSyntax callParamAssignmentLhsSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(callParamAssignmentLhsSyntax, data.Parent, data.Property);
            if (callParamAssignmentLhsSyntax.IdentifierToken != null)
            {
                Notice(callParamAssignmentLhsSyntax.IdentifierToken, callParamAssignmentLhsSyntax, nameof(ICallParamAssignmentLhsSyntax.IdentifierToken));
            }
            foreach (var child in callParamAssignmentLhsSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, callParamAssignmentLhsSyntax, "unexpectedToken");
                }
            }
            Leave(callParamAssignmentLhsSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ICaseListElemSyntax caseListElemSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(caseListElemSyntax, data.Parent, data.Property);
            if (caseListElemSyntax.RangeBegin != null)
            {
                caseListElemSyntax.RangeBegin.Visit(this, (caseListElemSyntax, nameof(ICaseListElemSyntax.RangeBegin)));
            }
            if (caseListElemSyntax.DotDotToken != null)
            {
                Notice(caseListElemSyntax.DotDotToken, caseListElemSyntax, nameof(ICaseListElemSyntax.DotDotToken));
            }
            if (caseListElemSyntax.RangeEnd != null)
            {
                caseListElemSyntax.RangeEnd.Visit(this, (caseListElemSyntax, nameof(ICaseListElemSyntax.RangeEnd)));
            }
            foreach (var child in caseListElemSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, caseListElemSyntax, "unexpectedToken");
                }
            }
            Leave(caseListElemSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ICaseListSyntax caseListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(caseListSyntax, data.Parent, data.Property);
            if (caseListSyntax.CommaCaseListElems != null)
            {
                foreach (var child in caseListSyntax.CommaCaseListElems)
                {
                    if (child != null)
                    {
                        child.Visit(this, (caseListSyntax, nameof(ICaseListSyntax.CommaCaseListElems)));
                    }
                }
            }
            foreach (var child in caseListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, caseListSyntax, "unexpectedToken");
                }
            }
            Leave(caseListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ICaseSelectionSyntax caseSelectionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(caseSelectionSyntax, data.Parent, data.Property);
            if (caseSelectionSyntax.CaseList != null)
            {
                caseSelectionSyntax.CaseList.Visit(this, (caseSelectionSyntax, nameof(ICaseSelectionSyntax.CaseList)));
            }
            if (caseSelectionSyntax.ColonToken != null)
            {
                Notice(caseSelectionSyntax.ColonToken, caseSelectionSyntax, nameof(ICaseSelectionSyntax.ColonToken));
            }
            if (caseSelectionSyntax.StatementList != null)
            {
                caseSelectionSyntax.StatementList.Visit(this, (caseSelectionSyntax, nameof(ICaseSelectionSyntax.StatementList)));
            }
            foreach (var child in caseSelectionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, caseSelectionSyntax, "unexpectedToken");
                }
            }
            Leave(caseSelectionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ICaseStatementSyntax caseStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(caseStatementSyntax, data.Parent, data.Property);
            if (caseStatementSyntax.CaseKeyword != null)
            {
                Notice(caseStatementSyntax.CaseKeyword, caseStatementSyntax, nameof(ICaseStatementSyntax.CaseKeyword));
            }
            if (caseStatementSyntax.CaseSelector != null)
            {
                caseStatementSyntax.CaseSelector.Visit(this, (caseStatementSyntax, nameof(ICaseStatementSyntax.CaseSelector)));
            }
            if (caseStatementSyntax.OfKeyword != null)
            {
                Notice(caseStatementSyntax.OfKeyword, caseStatementSyntax, nameof(ICaseStatementSyntax.OfKeyword));
            }
            if (caseStatementSyntax.CaseSelections != null)
            {
                foreach (var child in caseStatementSyntax.CaseSelections)
                {
                    if (child != null)
                    {
                        child.Visit(this, (caseStatementSyntax, nameof(ICaseStatementSyntax.CaseSelections)));
                    }
                }
            }
            if (caseStatementSyntax.ElseStatement != null)
            {
                caseStatementSyntax.ElseStatement.Visit(this, (caseStatementSyntax, nameof(ICaseStatementSyntax.ElseStatement)));
            }
            if (caseStatementSyntax.EndCaseKeyword != null)
            {
                Notice(caseStatementSyntax.EndCaseKeyword, caseStatementSyntax, nameof(ICaseStatementSyntax.EndCaseKeyword));
            }
            foreach (var child in caseStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, caseStatementSyntax, "unexpectedToken");
                }
            }
            Leave(caseStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IClassDeclarationSyntax classDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(classDeclarationSyntax, data.Parent, data.Property);
            if (classDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in classDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (classDeclarationSyntax, nameof(IClassDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (classDeclarationSyntax.ClassKeyword != null)
            {
                Notice(classDeclarationSyntax.ClassKeyword, classDeclarationSyntax, nameof(IClassDeclarationSyntax.ClassKeyword));
            }
            if (classDeclarationSyntax.AccessModifier != null)
            {
                classDeclarationSyntax.AccessModifier.Visit(this, (classDeclarationSyntax, nameof(IClassDeclarationSyntax.AccessModifier)));
            }
            if (classDeclarationSyntax.FinalKeyword != null)
            {
                Notice(classDeclarationSyntax.FinalKeyword, classDeclarationSyntax, nameof(IClassDeclarationSyntax.FinalKeyword));
            }
            if (classDeclarationSyntax.AbstractKeyword != null)
            {
                Notice(classDeclarationSyntax.AbstractKeyword, classDeclarationSyntax, nameof(IClassDeclarationSyntax.AbstractKeyword));
            }
            if (classDeclarationSyntax.Name != null)
            {
                Notice(classDeclarationSyntax.Name, classDeclarationSyntax, nameof(IClassDeclarationSyntax.Name));
            }
            if (classDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var child in classDeclarationSyntax.UsingDirectives)
                {
                    if (child != null)
                    {
                        child.Visit(this, (classDeclarationSyntax, nameof(IClassDeclarationSyntax.UsingDirectives)));
                    }
                }
            }
            if (classDeclarationSyntax.ExtendsKeyword != null)
            {
                Notice(classDeclarationSyntax.ExtendsKeyword, classDeclarationSyntax, nameof(IClassDeclarationSyntax.ExtendsKeyword));
            }
            if (classDeclarationSyntax.BaseClassName != null)
            {
                classDeclarationSyntax.BaseClassName.Visit(this, (classDeclarationSyntax, nameof(IClassDeclarationSyntax.BaseClassName)));
            }
            if (classDeclarationSyntax.ImplementsList != null)
            {
                classDeclarationSyntax.ImplementsList.Visit(this, (classDeclarationSyntax, nameof(IClassDeclarationSyntax.ImplementsList)));
            }
            if (classDeclarationSyntax.Declarations != null)
            {
                foreach (var child in classDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (classDeclarationSyntax, nameof(IClassDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (classDeclarationSyntax.EndClassKeyword != null)
            {
                Notice(classDeclarationSyntax.EndClassKeyword, classDeclarationSyntax, nameof(IClassDeclarationSyntax.EndClassKeyword));
            }
            foreach (var child in classDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, classDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(classDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IClassMemberDeclarationSyntax classMemberDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(classMemberDeclarationSyntax, data.Parent, data.Property);
            foreach (var child in classMemberDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, classMemberDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(classMemberDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ICodeBodySyntax codeBodySyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(codeBodySyntax, data.Parent, data.Property);
            if (codeBodySyntax.Statements != null)
            {
                codeBodySyntax.Statements.Visit(this, (codeBodySyntax, nameof(ICodeBodySyntax.Statements)));
            }
            foreach (var child in codeBodySyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, codeBodySyntax, "unexpectedToken");
                }
            }
            Leave(codeBodySyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ICommaCaseListElemSyntax commaCaseListElemSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(commaCaseListElemSyntax, data.Parent, data.Property);
            if (commaCaseListElemSyntax.CommaToken != null)
            {
                Notice(commaCaseListElemSyntax.CommaToken, commaCaseListElemSyntax, nameof(ICommaCaseListElemSyntax.CommaToken));
            }
            if (commaCaseListElemSyntax.CaseListElem != null)
            {
                commaCaseListElemSyntax.CaseListElem.Visit(this, (commaCaseListElemSyntax, nameof(ICommaCaseListElemSyntax.CaseListElem)));
            }
            foreach (var child in commaCaseListElemSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, commaCaseListElemSyntax, "unexpectedToken");
                }
            }
            Leave(commaCaseListElemSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IConditionalStatementSyntax conditionalStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(conditionalStatementSyntax, data.Parent, data.Property);
            if (conditionalStatementSyntax.IfKeyword != null)
            {
                Notice(conditionalStatementSyntax.IfKeyword, conditionalStatementSyntax, nameof(IConditionalStatementSyntax.IfKeyword));
            }
            if (conditionalStatementSyntax.Condition != null)
            {
                conditionalStatementSyntax.Condition.Visit(this, (conditionalStatementSyntax, nameof(IConditionalStatementSyntax.Condition)));
            }
            if (conditionalStatementSyntax.ThenKeyword != null)
            {
                Notice(conditionalStatementSyntax.ThenKeyword, conditionalStatementSyntax, nameof(IConditionalStatementSyntax.ThenKeyword));
            }
            if (conditionalStatementSyntax.Statements != null)
            {
                conditionalStatementSyntax.Statements.Visit(this, (conditionalStatementSyntax, nameof(IConditionalStatementSyntax.Statements)));
            }
            if (conditionalStatementSyntax.ElsifStatements != null)
            {
                foreach (var child in conditionalStatementSyntax.ElsifStatements)
                {
                    if (child != null)
                    {
                        child.Visit(this, (conditionalStatementSyntax, nameof(IConditionalStatementSyntax.ElsifStatements)));
                    }
                }
            }
            if (conditionalStatementSyntax.ElseStatement != null)
            {
                conditionalStatementSyntax.ElseStatement.Visit(this, (conditionalStatementSyntax, nameof(IConditionalStatementSyntax.ElseStatement)));
            }
            if (conditionalStatementSyntax.EndIfKeyword != null)
            {
                Notice(conditionalStatementSyntax.EndIfKeyword, conditionalStatementSyntax, nameof(IConditionalStatementSyntax.EndIfKeyword));
            }
            foreach (var child in conditionalStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, conditionalStatementSyntax, "unexpectedToken");
                }
            }
            Leave(conditionalStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IConfigDeclarationSyntax configDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(configDeclarationSyntax, data.Parent, data.Property);
            if (configDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in configDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (configDeclarationSyntax, nameof(IConfigDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (configDeclarationSyntax.ConfigurationKeyword != null)
            {
                Notice(configDeclarationSyntax.ConfigurationKeyword, configDeclarationSyntax, nameof(IConfigDeclarationSyntax.ConfigurationKeyword));
            }
            if (configDeclarationSyntax.Name != null)
            {
                Notice(configDeclarationSyntax.Name, configDeclarationSyntax, nameof(IConfigDeclarationSyntax.Name));
            }
            if (configDeclarationSyntax.ConfigurationElements != null)
            {
                foreach (var child in configDeclarationSyntax.ConfigurationElements)
                {
                    if (child != null)
                    {
                        child.Visit(this, (configDeclarationSyntax, nameof(IConfigDeclarationSyntax.ConfigurationElements)));
                    }
                }
            }
            if (configDeclarationSyntax.EndConfigurationKeyword != null)
            {
                Notice(configDeclarationSyntax.EndConfigurationKeyword, configDeclarationSyntax, nameof(IConfigDeclarationSyntax.EndConfigurationKeyword));
            }
            foreach (var child in configDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, configDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(configDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IConfigurationElementSyntax configurationElementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(configurationElementSyntax, data.Parent, data.Property);
            foreach (var child in configurationElementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, configurationElementSyntax, "unexpectedToken");
                }
            }
            Leave(configurationElementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IContinueStatementSyntax continueStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(continueStatementSyntax, data.Parent, data.Property);
            if (continueStatementSyntax.ContinueKeyword != null)
            {
                Notice(continueStatementSyntax.ContinueKeyword, continueStatementSyntax, nameof(IContinueStatementSyntax.ContinueKeyword));
            }
            foreach (var child in continueStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, continueStatementSyntax, "unexpectedToken");
                }
            }
            Leave(continueStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IConvertExpressionSyntax convertExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(convertExpressionSyntax, data.Parent, data.Property);
            if (convertExpressionSyntax.ToDtKeyword != null)
            {
                Notice(convertExpressionSyntax.ToDtKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToDtKeyword));
            }
            if (convertExpressionSyntax.ToLDtKeyword != null)
            {
                Notice(convertExpressionSyntax.ToLDtKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToLDtKeyword));
            }
            if (convertExpressionSyntax.ToTodKeyword != null)
            {
                Notice(convertExpressionSyntax.ToTodKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToTodKeyword));
            }
            if (convertExpressionSyntax.ToLTodKeyword != null)
            {
                Notice(convertExpressionSyntax.ToLTodKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToLTodKeyword));
            }
            if (convertExpressionSyntax.ToDateKeyword != null)
            {
                Notice(convertExpressionSyntax.ToDateKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToDateKeyword));
            }
            if (convertExpressionSyntax.ToLDateKeyword != null)
            {
                Notice(convertExpressionSyntax.ToLDateKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToLDateKeyword));
            }
            if (convertExpressionSyntax.ToTimeKeyword != null)
            {
                Notice(convertExpressionSyntax.ToTimeKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToTimeKeyword));
            }
            if (convertExpressionSyntax.ToLTimeKeyword != null)
            {
                Notice(convertExpressionSyntax.ToLTimeKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToLTimeKeyword));
            }
            if (convertExpressionSyntax.ToBoolKeyword != null)
            {
                Notice(convertExpressionSyntax.ToBoolKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToBoolKeyword));
            }
            if (convertExpressionSyntax.ToByteKeyword != null)
            {
                Notice(convertExpressionSyntax.ToByteKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToByteKeyword));
            }
            if (convertExpressionSyntax.ToWordKeyword != null)
            {
                Notice(convertExpressionSyntax.ToWordKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToWordKeyword));
            }
            if (convertExpressionSyntax.ToDWordKeyword != null)
            {
                Notice(convertExpressionSyntax.ToDWordKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToDWordKeyword));
            }
            if (convertExpressionSyntax.ToLWordKeyword != null)
            {
                Notice(convertExpressionSyntax.ToLWordKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToLWordKeyword));
            }
            if (convertExpressionSyntax.ToSIntKeyword != null)
            {
                Notice(convertExpressionSyntax.ToSIntKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToSIntKeyword));
            }
            if (convertExpressionSyntax.ToIntKeyword != null)
            {
                Notice(convertExpressionSyntax.ToIntKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToIntKeyword));
            }
            if (convertExpressionSyntax.ToDIntKeyword != null)
            {
                Notice(convertExpressionSyntax.ToDIntKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToDIntKeyword));
            }
            if (convertExpressionSyntax.ToLIntKeyword != null)
            {
                Notice(convertExpressionSyntax.ToLIntKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToLIntKeyword));
            }
            if (convertExpressionSyntax.ToUSIntKeyword != null)
            {
                Notice(convertExpressionSyntax.ToUSIntKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToUSIntKeyword));
            }
            if (convertExpressionSyntax.ToUIntKeyword != null)
            {
                Notice(convertExpressionSyntax.ToUIntKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToUIntKeyword));
            }
            if (convertExpressionSyntax.ToUDIntKeyword != null)
            {
                Notice(convertExpressionSyntax.ToUDIntKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToUDIntKeyword));
            }
            if (convertExpressionSyntax.ToULIntKeyword != null)
            {
                Notice(convertExpressionSyntax.ToULIntKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToULIntKeyword));
            }
            if (convertExpressionSyntax.ToRealKeyword != null)
            {
                Notice(convertExpressionSyntax.ToRealKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToRealKeyword));
            }
            if (convertExpressionSyntax.ToLRealKeyword != null)
            {
                Notice(convertExpressionSyntax.ToLRealKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToLRealKeyword));
            }
            if (convertExpressionSyntax.ToCharKeyword != null)
            {
                Notice(convertExpressionSyntax.ToCharKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToCharKeyword));
            }
            if (convertExpressionSyntax.ToWCharKeyword != null)
            {
                Notice(convertExpressionSyntax.ToWCharKeyword, convertExpressionSyntax, nameof(IConvertExpressionSyntax.ToWCharKeyword));
            }
            if (convertExpressionSyntax.OpenParenToken != null)
            {
                Notice(convertExpressionSyntax.OpenParenToken, convertExpressionSyntax, nameof(IConvertExpressionSyntax.OpenParenToken));
            }
            if (convertExpressionSyntax.Operand != null)
            {
                convertExpressionSyntax.Operand.Visit(this, (convertExpressionSyntax, nameof(IConvertExpressionSyntax.Operand)));
            }
            if (convertExpressionSyntax.CloseParenToken != null)
            {
                Notice(convertExpressionSyntax.CloseParenToken, convertExpressionSyntax, nameof(IConvertExpressionSyntax.CloseParenToken));
            }
            foreach (var child in convertExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, convertExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(convertExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IDeclarationSyntax declarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(declarationSyntax, data.Parent, data.Property);
            foreach (var child in declarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, declarationSyntax, "unexpectedToken");
                }
            }
            Leave(declarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IDereferenceExpressionSyntax dereferenceExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(dereferenceExpressionSyntax, data.Parent, data.Property);
            if (dereferenceExpressionSyntax.Operand != null)
            {
                dereferenceExpressionSyntax.Operand.Visit(this, (dereferenceExpressionSyntax, nameof(IDereferenceExpressionSyntax.Operand)));
            }
            if (dereferenceExpressionSyntax.CaretToken != null)
            {
                Notice(dereferenceExpressionSyntax.CaretToken, dereferenceExpressionSyntax, nameof(IDereferenceExpressionSyntax.CaretToken));
            }
            foreach (var child in dereferenceExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, dereferenceExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(dereferenceExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IElementaryTypeSyntax elementaryTypeSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(elementaryTypeSyntax, data.Parent, data.Property);
            if (elementaryTypeSyntax.SIntKeyword != null)
            {
                Notice(elementaryTypeSyntax.SIntKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.SIntKeyword));
            }
            if (elementaryTypeSyntax.IntKeyword != null)
            {
                Notice(elementaryTypeSyntax.IntKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.IntKeyword));
            }
            if (elementaryTypeSyntax.DIntKeyword != null)
            {
                Notice(elementaryTypeSyntax.DIntKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.DIntKeyword));
            }
            if (elementaryTypeSyntax.LIntKeyword != null)
            {
                Notice(elementaryTypeSyntax.LIntKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.LIntKeyword));
            }
            if (elementaryTypeSyntax.USIntKeyword != null)
            {
                Notice(elementaryTypeSyntax.USIntKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.USIntKeyword));
            }
            if (elementaryTypeSyntax.UIntKeyword != null)
            {
                Notice(elementaryTypeSyntax.UIntKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.UIntKeyword));
            }
            if (elementaryTypeSyntax.UDIntKeyword != null)
            {
                Notice(elementaryTypeSyntax.UDIntKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.UDIntKeyword));
            }
            if (elementaryTypeSyntax.ULIntKeyword != null)
            {
                Notice(elementaryTypeSyntax.ULIntKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.ULIntKeyword));
            }
            if (elementaryTypeSyntax.RealKeyword != null)
            {
                Notice(elementaryTypeSyntax.RealKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.RealKeyword));
            }
            if (elementaryTypeSyntax.LRealKeyword != null)
            {
                Notice(elementaryTypeSyntax.LRealKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.LRealKeyword));
            }
            if (elementaryTypeSyntax.ByteKeyword != null)
            {
                Notice(elementaryTypeSyntax.ByteKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.ByteKeyword));
            }
            if (elementaryTypeSyntax.WordKeyword != null)
            {
                Notice(elementaryTypeSyntax.WordKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.WordKeyword));
            }
            if (elementaryTypeSyntax.DWordKeyword != null)
            {
                Notice(elementaryTypeSyntax.DWordKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.DWordKeyword));
            }
            if (elementaryTypeSyntax.LWordKeyword != null)
            {
                Notice(elementaryTypeSyntax.LWordKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.LWordKeyword));
            }
            if (elementaryTypeSyntax.BoolKeyword != null)
            {
                Notice(elementaryTypeSyntax.BoolKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.BoolKeyword));
            }
            if (elementaryTypeSyntax.CharKeyword != null)
            {
                Notice(elementaryTypeSyntax.CharKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.CharKeyword));
            }
            if (elementaryTypeSyntax.WCharKeyword != null)
            {
                Notice(elementaryTypeSyntax.WCharKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.WCharKeyword));
            }
            if (elementaryTypeSyntax.TimeKeyword != null)
            {
                Notice(elementaryTypeSyntax.TimeKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.TimeKeyword));
            }
            if (elementaryTypeSyntax.LTimeKeyword != null)
            {
                Notice(elementaryTypeSyntax.LTimeKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.LTimeKeyword));
            }
            if (elementaryTypeSyntax.DateKeyword != null)
            {
                Notice(elementaryTypeSyntax.DateKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.DateKeyword));
            }
            if (elementaryTypeSyntax.LDateKeyword != null)
            {
                Notice(elementaryTypeSyntax.LDateKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.LDateKeyword));
            }
            if (elementaryTypeSyntax.TimeOfDayKeyword != null)
            {
                Notice(elementaryTypeSyntax.TimeOfDayKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.TimeOfDayKeyword));
            }
            if (elementaryTypeSyntax.LTimeOfDayKeyword != null)
            {
                Notice(elementaryTypeSyntax.LTimeOfDayKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.LTimeOfDayKeyword));
            }
            if (elementaryTypeSyntax.DateAndTimeKeyword != null)
            {
                Notice(elementaryTypeSyntax.DateAndTimeKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.DateAndTimeKeyword));
            }
            if (elementaryTypeSyntax.LDateAndTimeKeyword != null)
            {
                Notice(elementaryTypeSyntax.LDateAndTimeKeyword, elementaryTypeSyntax, nameof(IElementaryTypeSyntax.LDateAndTimeKeyword));
            }
            foreach (var child in elementaryTypeSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, elementaryTypeSyntax, "unexpectedToken");
                }
            }
            Leave(elementaryTypeSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IElseStatementSyntax elseStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(elseStatementSyntax, data.Parent, data.Property);
            if (elseStatementSyntax.ElseKeyword != null)
            {
                Notice(elseStatementSyntax.ElseKeyword, elseStatementSyntax, nameof(IElseStatementSyntax.ElseKeyword));
            }
            if (elseStatementSyntax.Statements != null)
            {
                elseStatementSyntax.Statements.Visit(this, (elseStatementSyntax, nameof(IElseStatementSyntax.Statements)));
            }
            foreach (var child in elseStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, elseStatementSyntax, "unexpectedToken");
                }
            }
            Leave(elseStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IElsifStatementSyntax elsifStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(elsifStatementSyntax, data.Parent, data.Property);
            if (elsifStatementSyntax.ElsifKeyword != null)
            {
                Notice(elsifStatementSyntax.ElsifKeyword, elsifStatementSyntax, nameof(IElsifStatementSyntax.ElsifKeyword));
            }
            if (elsifStatementSyntax.Condition != null)
            {
                elsifStatementSyntax.Condition.Visit(this, (elsifStatementSyntax, nameof(IElsifStatementSyntax.Condition)));
            }
            if (elsifStatementSyntax.ThenKeyword != null)
            {
                Notice(elsifStatementSyntax.ThenKeyword, elsifStatementSyntax, nameof(IElsifStatementSyntax.ThenKeyword));
            }
            if (elsifStatementSyntax.Statements != null)
            {
                elsifStatementSyntax.Statements.Visit(this, (elsifStatementSyntax, nameof(IElsifStatementSyntax.Statements)));
            }
            foreach (var child in elsifStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, elsifStatementSyntax, "unexpectedToken");
                }
            }
            Leave(elsifStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IEmptyStatementSyntax emptyStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(emptyStatementSyntax, data.Parent, data.Property);
            if (emptyStatementSyntax.SemicolonToken != null)
            {
                Notice(emptyStatementSyntax.SemicolonToken, emptyStatementSyntax, nameof(IEmptyStatementSyntax.SemicolonToken));
            }
            foreach (var child in emptyStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, emptyStatementSyntax, "unexpectedToken");
                }
            }
            Leave(emptyStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IEnumTypeDeclarationSyntax enumTypeDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(enumTypeDeclarationSyntax, data.Parent, data.Property);
            if (enumTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in enumTypeDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (enumTypeDeclarationSyntax.Name != null)
            {
                Notice(enumTypeDeclarationSyntax.Name, enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.Name));
            }
            if (enumTypeDeclarationSyntax.ColonToken != null)
            {
                Notice(enumTypeDeclarationSyntax.ColonToken, enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.ColonToken));
            }
            if (enumTypeDeclarationSyntax.OpenParenToken != null)
            {
                Notice(enumTypeDeclarationSyntax.OpenParenToken, enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.OpenParenToken));
            }
            if (enumTypeDeclarationSyntax.EnumValues != null)
            {
                foreach (var child in enumTypeDeclarationSyntax.EnumValues)
                {
                    if (child != null)
                    {
                        child.Visit(this, (enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.EnumValues)));
                    }
                }
            }
            if (enumTypeDeclarationSyntax.CloseParenToken != null)
            {
                Notice(enumTypeDeclarationSyntax.CloseParenToken, enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.CloseParenToken));
            }
            if (enumTypeDeclarationSyntax.ColonEqualsToken != null)
            {
                Notice(enumTypeDeclarationSyntax.ColonEqualsToken, enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.ColonEqualsToken));
            }
            if (enumTypeDeclarationSyntax.ExpressionInitializer != null)
            {
                enumTypeDeclarationSyntax.ExpressionInitializer.Visit(this, (enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.ExpressionInitializer)));
            }
            if (enumTypeDeclarationSyntax.SemicolonToken != null)
            {
                Notice(enumTypeDeclarationSyntax.SemicolonToken, enumTypeDeclarationSyntax, nameof(IEnumTypeDeclarationSyntax.SemicolonToken));
            }
            foreach (var child in enumTypeDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, enumTypeDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(enumTypeDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IEnumValueSyntax enumValueSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(enumValueSyntax, data.Parent, data.Property);
            if (enumValueSyntax.CommaToken != null)
            {
                Notice(enumValueSyntax.CommaToken, enumValueSyntax, nameof(IEnumValueSyntax.CommaToken));
            }
            if (enumValueSyntax.Name != null)
            {
                Notice(enumValueSyntax.Name, enumValueSyntax, nameof(IEnumValueSyntax.Name));
            }
            foreach (var child in enumValueSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, enumValueSyntax, "unexpectedToken");
                }
            }
            Leave(enumValueSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IExitStatementSyntax exitStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(exitStatementSyntax, data.Parent, data.Property);
            if (exitStatementSyntax.ExitKeyword != null)
            {
                Notice(exitStatementSyntax.ExitKeyword, exitStatementSyntax, nameof(IExitStatementSyntax.ExitKeyword));
            }
            foreach (var child in exitStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, exitStatementSyntax, "unexpectedToken");
                }
            }
            Leave(exitStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IExponentiationExpressionSyntax exponentiationExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(exponentiationExpressionSyntax, data.Parent, data.Property);
            if (exponentiationExpressionSyntax.Lhs != null)
            {
                exponentiationExpressionSyntax.Lhs.Visit(this, (exponentiationExpressionSyntax, nameof(IExponentiationExpressionSyntax.Lhs)));
            }
            if (exponentiationExpressionSyntax.StarStarToken != null)
            {
                Notice(exponentiationExpressionSyntax.StarStarToken, exponentiationExpressionSyntax, nameof(IExponentiationExpressionSyntax.StarStarToken));
            }
            if (exponentiationExpressionSyntax.Rhs != null)
            {
                exponentiationExpressionSyntax.Rhs.Visit(this, (exponentiationExpressionSyntax, nameof(IExponentiationExpressionSyntax.Rhs)));
            }
            foreach (var child in exponentiationExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, exponentiationExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(exponentiationExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IExpressionInitializerSyntax expressionInitializerSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(expressionInitializerSyntax, data.Parent, data.Property);
            if (expressionInitializerSyntax.QualifiedEnumAccess != null)
            {
                expressionInitializerSyntax.QualifiedEnumAccess.Visit(this, (expressionInitializerSyntax, nameof(IExpressionInitializerSyntax.QualifiedEnumAccess)));
            }
            if (expressionInitializerSyntax.Expression != null)
            {
                expressionInitializerSyntax.Expression.Visit(this, (expressionInitializerSyntax, nameof(IExpressionInitializerSyntax.Expression)));
            }
            foreach (var child in expressionInitializerSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, expressionInitializerSyntax, "unexpectedToken");
                }
            }
            Leave(expressionInitializerSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IExpressionStatementSyntax expressionStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(expressionStatementSyntax, data.Parent, data.Property);
            if (expressionStatementSyntax.Expression != null)
            {
                expressionStatementSyntax.Expression.Visit(this, (expressionStatementSyntax, nameof(IExpressionStatementSyntax.Expression)));
            }
            foreach (var child in expressionStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, expressionStatementSyntax, "unexpectedToken");
                }
            }
            Leave(expressionStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IExpressionSyntax expressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(expressionSyntax, data.Parent, data.Property);
            foreach (var child in expressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, expressionSyntax, "unexpectedToken");
                }
            }
            Leave(expressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IExtendsListSyntax extendsListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(extendsListSyntax, data.Parent, data.Property);
            if (extendsListSyntax.ExtendsKeyword != null)
            {
                Notice(extendsListSyntax.ExtendsKeyword, extendsListSyntax, nameof(IExtendsListSyntax.ExtendsKeyword));
            }
            if (extendsListSyntax.QualifiedIdentifierList != null)
            {
                extendsListSyntax.QualifiedIdentifierList.Visit(this, (extendsListSyntax, nameof(IExtendsListSyntax.QualifiedIdentifierList)));
            }
            foreach (var child in extendsListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, extendsListSyntax, "unexpectedToken");
                }
            }
            Leave(extendsListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IExternFunctionDeclarationSyntax externFunctionDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(externFunctionDeclarationSyntax, data.Parent, data.Property);
            if (externFunctionDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in externFunctionDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (externFunctionDeclarationSyntax.FunctionKeyword != null)
            {
                Notice(externFunctionDeclarationSyntax.FunctionKeyword, externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.FunctionKeyword));
            }
            if (externFunctionDeclarationSyntax.ExternKeyword != null)
            {
                Notice(externFunctionDeclarationSyntax.ExternKeyword, externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.ExternKeyword));
            }
            if (externFunctionDeclarationSyntax.AccessModifier != null)
            {
                externFunctionDeclarationSyntax.AccessModifier.Visit(this, (externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.AccessModifier)));
            }
            if (externFunctionDeclarationSyntax.Name != null)
            {
                Notice(externFunctionDeclarationSyntax.Name, externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.Name));
            }
            if (externFunctionDeclarationSyntax.ColonToken != null)
            {
                Notice(externFunctionDeclarationSyntax.ColonToken, externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.ColonToken));
            }
            if (externFunctionDeclarationSyntax.ReturnType != null)
            {
                externFunctionDeclarationSyntax.ReturnType.Visit(this, (externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.ReturnType)));
            }
            if (externFunctionDeclarationSyntax.Declarations != null)
            {
                foreach (var child in externFunctionDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (externFunctionDeclarationSyntax.EndFunctionKeyword != null)
            {
                Notice(externFunctionDeclarationSyntax.EndFunctionKeyword, externFunctionDeclarationSyntax, nameof(IExternFunctionDeclarationSyntax.EndFunctionKeyword));
            }
            foreach (var child in externFunctionDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, externFunctionDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(externFunctionDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IFileSyntax fileSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(fileSyntax, data.Parent, data.Property);
            if (fileSyntax.Declarations != null)
            {
                foreach (var child in fileSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (fileSyntax, nameof(IFileSyntax.Declarations)));
                    }
                }
            }
            if (fileSyntax.EOF != null)
            {
                Notice(fileSyntax.EOF, fileSyntax, nameof(IFileSyntax.EOF));
            }
            foreach (var child in fileSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, fileSyntax, "unexpectedToken");
                }
            }
            Leave(fileSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IForStatementSyntax forStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(forStatementSyntax, data.Parent, data.Property);
            if (forStatementSyntax.ForKeyword != null)
            {
                Notice(forStatementSyntax.ForKeyword, forStatementSyntax, nameof(IForStatementSyntax.ForKeyword));
            }
            if (forStatementSyntax.InitalValueAssignment != null)
            {
                forStatementSyntax.InitalValueAssignment.Visit(this, (forStatementSyntax, nameof(IForStatementSyntax.InitalValueAssignment)));
            }
            if (forStatementSyntax.ToKeyword != null)
            {
                Notice(forStatementSyntax.ToKeyword, forStatementSyntax, nameof(IForStatementSyntax.ToKeyword));
            }
            if (forStatementSyntax.FinalValue != null)
            {
                forStatementSyntax.FinalValue.Visit(this, (forStatementSyntax, nameof(IForStatementSyntax.FinalValue)));
            }
            if (forStatementSyntax.ByKeyword != null)
            {
                Notice(forStatementSyntax.ByKeyword, forStatementSyntax, nameof(IForStatementSyntax.ByKeyword));
            }
            if (forStatementSyntax.IncrementValue != null)
            {
                forStatementSyntax.IncrementValue.Visit(this, (forStatementSyntax, nameof(IForStatementSyntax.IncrementValue)));
            }
            if (forStatementSyntax.DoKeyword != null)
            {
                Notice(forStatementSyntax.DoKeyword, forStatementSyntax, nameof(IForStatementSyntax.DoKeyword));
            }
            if (forStatementSyntax.Statements != null)
            {
                forStatementSyntax.Statements.Visit(this, (forStatementSyntax, nameof(IForStatementSyntax.Statements)));
            }
            if (forStatementSyntax.EndForKeyword != null)
            {
                Notice(forStatementSyntax.EndForKeyword, forStatementSyntax, nameof(IForStatementSyntax.EndForKeyword));
            }
            foreach (var child in forStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, forStatementSyntax, "unexpectedToken");
                }
            }
            Leave(forStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IFunctionBlockDeclarationSyntax functionBlockDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(functionBlockDeclarationSyntax, data.Parent, data.Property);
            if (functionBlockDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in functionBlockDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (functionBlockDeclarationSyntax, nameof(IFunctionBlockDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (functionBlockDeclarationSyntax.FunctionBlockKeyword != null)
            {
                Notice(functionBlockDeclarationSyntax.FunctionBlockKeyword, functionBlockDeclarationSyntax, nameof(IFunctionBlockDeclarationSyntax.FunctionBlockKeyword));
            }
            if (functionBlockDeclarationSyntax.AccessModifier != null)
            {
                functionBlockDeclarationSyntax.AccessModifier.Visit(this, (functionBlockDeclarationSyntax, nameof(IFunctionBlockDeclarationSyntax.AccessModifier)));
            }
            if (functionBlockDeclarationSyntax.Name != null)
            {
                Notice(functionBlockDeclarationSyntax.Name, functionBlockDeclarationSyntax, nameof(IFunctionBlockDeclarationSyntax.Name));
            }
            if (functionBlockDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var child in functionBlockDeclarationSyntax.UsingDirectives)
                {
                    if (child != null)
                    {
                        child.Visit(this, (functionBlockDeclarationSyntax, nameof(IFunctionBlockDeclarationSyntax.UsingDirectives)));
                    }
                }
            }
            if (functionBlockDeclarationSyntax.Declarations != null)
            {
                foreach (var child in functionBlockDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (functionBlockDeclarationSyntax, nameof(IFunctionBlockDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (functionBlockDeclarationSyntax.CodeBody != null)
            {
                functionBlockDeclarationSyntax.CodeBody.Visit(this, (functionBlockDeclarationSyntax, nameof(IFunctionBlockDeclarationSyntax.CodeBody)));
            }
            if (functionBlockDeclarationSyntax.EndFunctionBlockKeyword != null)
            {
                Notice(functionBlockDeclarationSyntax.EndFunctionBlockKeyword, functionBlockDeclarationSyntax, nameof(IFunctionBlockDeclarationSyntax.EndFunctionBlockKeyword));
            }
            foreach (var child in functionBlockDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, functionBlockDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(functionBlockDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IFunctionDeclarationSyntax functionDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(functionDeclarationSyntax, data.Parent, data.Property);
            if (functionDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in functionDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (functionDeclarationSyntax.FunctionKeyword != null)
            {
                Notice(functionDeclarationSyntax.FunctionKeyword, functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.FunctionKeyword));
            }
            if (functionDeclarationSyntax.AccessModifier != null)
            {
                functionDeclarationSyntax.AccessModifier.Visit(this, (functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.AccessModifier)));
            }
            if (functionDeclarationSyntax.Name != null)
            {
                Notice(functionDeclarationSyntax.Name, functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.Name));
            }
            if (functionDeclarationSyntax.ColonToken != null)
            {
                Notice(functionDeclarationSyntax.ColonToken, functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.ColonToken));
            }
            if (functionDeclarationSyntax.ReturnType != null)
            {
                functionDeclarationSyntax.ReturnType.Visit(this, (functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.ReturnType)));
            }
            if (functionDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var child in functionDeclarationSyntax.UsingDirectives)
                {
                    if (child != null)
                    {
                        child.Visit(this, (functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.UsingDirectives)));
                    }
                }
            }
            if (functionDeclarationSyntax.Declarations != null)
            {
                foreach (var child in functionDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (functionDeclarationSyntax.CodeBody != null)
            {
                functionDeclarationSyntax.CodeBody.Visit(this, (functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.CodeBody)));
            }
            if (functionDeclarationSyntax.EndFunctionKeyword != null)
            {
                Notice(functionDeclarationSyntax.EndFunctionKeyword, functionDeclarationSyntax, nameof(IFunctionDeclarationSyntax.EndFunctionKeyword));
            }
            foreach (var child in functionDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, functionDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(functionDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IIdentifierAccessSyntax identifierAccessSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(identifierAccessSyntax, data.Parent, data.Property);
            if (identifierAccessSyntax.Identifier != null)
            {
                Notice(identifierAccessSyntax.Identifier, identifierAccessSyntax, nameof(IIdentifierAccessSyntax.Identifier));
            }
            foreach (var child in identifierAccessSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, identifierAccessSyntax, "unexpectedToken");
                }
            }
            Leave(identifierAccessSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IImplementsListSyntax implementsListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(implementsListSyntax, data.Parent, data.Property);
            if (implementsListSyntax.ImplementsKeyword != null)
            {
                Notice(implementsListSyntax.ImplementsKeyword, implementsListSyntax, nameof(IImplementsListSyntax.ImplementsKeyword));
            }
            if (implementsListSyntax.QualifiedIdentifierList != null)
            {
                implementsListSyntax.QualifiedIdentifierList.Visit(this, (implementsListSyntax, nameof(IImplementsListSyntax.QualifiedIdentifierList)));
            }
            foreach (var child in implementsListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, implementsListSyntax, "unexpectedToken");
                }
            }
            Leave(implementsListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IInitializerSyntax initializerSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(initializerSyntax, data.Parent, data.Property);
            foreach (var child in initializerSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, initializerSyntax, "unexpectedToken");
                }
            }
            Leave(initializerSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IInterfaceDeclarationSyntax interfaceDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(interfaceDeclarationSyntax, data.Parent, data.Property);
            if (interfaceDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in interfaceDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (interfaceDeclarationSyntax, nameof(IInterfaceDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (interfaceDeclarationSyntax.InterfaceKeyword != null)
            {
                Notice(interfaceDeclarationSyntax.InterfaceKeyword, interfaceDeclarationSyntax, nameof(IInterfaceDeclarationSyntax.InterfaceKeyword));
            }
            if (interfaceDeclarationSyntax.AccessModifier != null)
            {
                interfaceDeclarationSyntax.AccessModifier.Visit(this, (interfaceDeclarationSyntax, nameof(IInterfaceDeclarationSyntax.AccessModifier)));
            }
            if (interfaceDeclarationSyntax.Name != null)
            {
                Notice(interfaceDeclarationSyntax.Name, interfaceDeclarationSyntax, nameof(IInterfaceDeclarationSyntax.Name));
            }
            if (interfaceDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var child in interfaceDeclarationSyntax.UsingDirectives)
                {
                    if (child != null)
                    {
                        child.Visit(this, (interfaceDeclarationSyntax, nameof(IInterfaceDeclarationSyntax.UsingDirectives)));
                    }
                }
            }
            if (interfaceDeclarationSyntax.ExtendsList != null)
            {
                interfaceDeclarationSyntax.ExtendsList.Visit(this, (interfaceDeclarationSyntax, nameof(IInterfaceDeclarationSyntax.ExtendsList)));
            }
            if (interfaceDeclarationSyntax.Declarations != null)
            {
                foreach (var child in interfaceDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (interfaceDeclarationSyntax, nameof(IInterfaceDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (interfaceDeclarationSyntax.EndInterfaceKeyword != null)
            {
                Notice(interfaceDeclarationSyntax.EndInterfaceKeyword, interfaceDeclarationSyntax, nameof(IInterfaceDeclarationSyntax.EndInterfaceKeyword));
            }
            foreach (var child in interfaceDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, interfaceDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(interfaceDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IIntervalSpecSyntax intervalSpecSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(intervalSpecSyntax, data.Parent, data.Property);
            if (intervalSpecSyntax.IntervalKeyword != null)
            {
                Notice(intervalSpecSyntax.IntervalKeyword, intervalSpecSyntax, nameof(IIntervalSpecSyntax.IntervalKeyword));
            }
            if (intervalSpecSyntax.ColonEqualsToken != null)
            {
                Notice(intervalSpecSyntax.ColonEqualsToken, intervalSpecSyntax, nameof(IIntervalSpecSyntax.ColonEqualsToken));
            }
            if (intervalSpecSyntax.Interval != null)
            {
                intervalSpecSyntax.Interval.Visit(this, (intervalSpecSyntax, nameof(IIntervalSpecSyntax.Interval)));
            }
            foreach (var child in intervalSpecSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, intervalSpecSyntax, "unexpectedToken");
                }
            }
            Leave(intervalSpecSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IIterationStatementSyntax iterationStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(iterationStatementSyntax, data.Parent, data.Property);
            foreach (var child in iterationStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, iterationStatementSyntax, "unexpectedToken");
                }
            }
            Leave(iterationStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IJumpStatementSyntax jumpStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(jumpStatementSyntax, data.Parent, data.Property);
            foreach (var child in jumpStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, jumpStatementSyntax, "unexpectedToken");
                }
            }
            Leave(jumpStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IListElementSyntax listElementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(listElementSyntax, data.Parent, data.Property);
            if (listElementSyntax.CommaToken != null)
            {
                Notice(listElementSyntax.CommaToken, listElementSyntax, nameof(IListElementSyntax.CommaToken));
            }
            if (listElementSyntax.Name != null)
            {
                listElementSyntax.Name.Visit(this, (listElementSyntax, nameof(IListElementSyntax.Name)));
            }
            foreach (var child in listElementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, listElementSyntax, "unexpectedToken");
                }
            }
            Leave(listElementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ILiteralSyntax literalSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(literalSyntax, data.Parent, data.Property);
            if (literalSyntax.LiteralToken != null)
            {
                Notice(literalSyntax.LiteralToken, literalSyntax, nameof(ILiteralSyntax.LiteralToken));
            }
            foreach (var child in literalSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, literalSyntax, "unexpectedToken");
                }
            }
            Leave(literalSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IMemberAccessExpressionSyntax memberAccessExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(memberAccessExpressionSyntax, data.Parent, data.Property);
            if (memberAccessExpressionSyntax.Lhs != null)
            {
                memberAccessExpressionSyntax.Lhs.Visit(this, (memberAccessExpressionSyntax, nameof(IMemberAccessExpressionSyntax.Lhs)));
            }
            if (memberAccessExpressionSyntax.DotToken != null)
            {
                Notice(memberAccessExpressionSyntax.DotToken, memberAccessExpressionSyntax, nameof(IMemberAccessExpressionSyntax.DotToken));
            }
            if (memberAccessExpressionSyntax.MemberAccess != null)
            {
                memberAccessExpressionSyntax.MemberAccess.Visit(this, (memberAccessExpressionSyntax, nameof(IMemberAccessExpressionSyntax.MemberAccess)));
            }
            foreach (var child in memberAccessExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, memberAccessExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(memberAccessExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IMemberInitializerSyntax memberInitializerSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(memberInitializerSyntax, data.Parent, data.Property);
            if (memberInitializerSyntax.CommaToken != null)
            {
                Notice(memberInitializerSyntax.CommaToken, memberInitializerSyntax, nameof(IMemberInitializerSyntax.CommaToken));
            }
            if (memberInitializerSyntax.Name != null)
            {
                Notice(memberInitializerSyntax.Name, memberInitializerSyntax, nameof(IMemberInitializerSyntax.Name));
            }
            if (memberInitializerSyntax.ColonEqualsToken != null)
            {
                Notice(memberInitializerSyntax.ColonEqualsToken, memberInitializerSyntax, nameof(IMemberInitializerSyntax.ColonEqualsToken));
            }
            if (memberInitializerSyntax.Initializer != null)
            {
                memberInitializerSyntax.Initializer.Visit(this, (memberInitializerSyntax, nameof(IMemberInitializerSyntax.Initializer)));
            }
            foreach (var child in memberInitializerSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, memberInitializerSyntax, "unexpectedToken");
                }
            }
            Leave(memberInitializerSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IMethodDeclarationSyntax methodDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(methodDeclarationSyntax, data.Parent, data.Property);
            if (methodDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in methodDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (methodDeclarationSyntax.MethodKeyword != null)
            {
                Notice(methodDeclarationSyntax.MethodKeyword, methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.MethodKeyword));
            }
            if (methodDeclarationSyntax.AccessModifier != null)
            {
                methodDeclarationSyntax.AccessModifier.Visit(this, (methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.AccessModifier)));
            }
            if (methodDeclarationSyntax.FinalKeyword != null)
            {
                Notice(methodDeclarationSyntax.FinalKeyword, methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.FinalKeyword));
            }
            if (methodDeclarationSyntax.OverrideKeyword != null)
            {
                Notice(methodDeclarationSyntax.OverrideKeyword, methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.OverrideKeyword));
            }
            if (methodDeclarationSyntax.Name != null)
            {
                Notice(methodDeclarationSyntax.Name, methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.Name));
            }
            if (methodDeclarationSyntax.ColonToken != null)
            {
                Notice(methodDeclarationSyntax.ColonToken, methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.ColonToken));
            }
            if (methodDeclarationSyntax.ReturnType != null)
            {
                methodDeclarationSyntax.ReturnType.Visit(this, (methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.ReturnType)));
            }
            if (methodDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var child in methodDeclarationSyntax.UsingDirectives)
                {
                    if (child != null)
                    {
                        child.Visit(this, (methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.UsingDirectives)));
                    }
                }
            }
            if (methodDeclarationSyntax.Declarations != null)
            {
                foreach (var child in methodDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (methodDeclarationSyntax.CodeBody != null)
            {
                methodDeclarationSyntax.CodeBody.Visit(this, (methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.CodeBody)));
            }
            if (methodDeclarationSyntax.EndMethodKeyword != null)
            {
                Notice(methodDeclarationSyntax.EndMethodKeyword, methodDeclarationSyntax, nameof(IMethodDeclarationSyntax.EndMethodKeyword));
            }
            foreach (var child in methodDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, methodDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(methodDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IMethodPrototypeDeclarationSyntax methodPrototypeDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(methodPrototypeDeclarationSyntax, data.Parent, data.Property);
            if (methodPrototypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in methodPrototypeDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (methodPrototypeDeclarationSyntax, nameof(IMethodPrototypeDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (methodPrototypeDeclarationSyntax.MethodKeyword != null)
            {
                Notice(methodPrototypeDeclarationSyntax.MethodKeyword, methodPrototypeDeclarationSyntax, nameof(IMethodPrototypeDeclarationSyntax.MethodKeyword));
            }
            if (methodPrototypeDeclarationSyntax.Name != null)
            {
                Notice(methodPrototypeDeclarationSyntax.Name, methodPrototypeDeclarationSyntax, nameof(IMethodPrototypeDeclarationSyntax.Name));
            }
            if (methodPrototypeDeclarationSyntax.ColonToken != null)
            {
                Notice(methodPrototypeDeclarationSyntax.ColonToken, methodPrototypeDeclarationSyntax, nameof(IMethodPrototypeDeclarationSyntax.ColonToken));
            }
            if (methodPrototypeDeclarationSyntax.ReturnType != null)
            {
                methodPrototypeDeclarationSyntax.ReturnType.Visit(this, (methodPrototypeDeclarationSyntax, nameof(IMethodPrototypeDeclarationSyntax.ReturnType)));
            }
            if (methodPrototypeDeclarationSyntax.Declarations != null)
            {
                foreach (var child in methodPrototypeDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (methodPrototypeDeclarationSyntax, nameof(IMethodPrototypeDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (methodPrototypeDeclarationSyntax.EndMethodKeyword != null)
            {
                Notice(methodPrototypeDeclarationSyntax.EndMethodKeyword, methodPrototypeDeclarationSyntax, nameof(IMethodPrototypeDeclarationSyntax.EndMethodKeyword));
            }
            foreach (var child in methodPrototypeDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, methodPrototypeDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(methodPrototypeDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IMultiplicativeExpressionSyntax multiplicativeExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(multiplicativeExpressionSyntax, data.Parent, data.Property);
            if (multiplicativeExpressionSyntax.Lhs != null)
            {
                multiplicativeExpressionSyntax.Lhs.Visit(this, (multiplicativeExpressionSyntax, nameof(IMultiplicativeExpressionSyntax.Lhs)));
            }
            if (multiplicativeExpressionSyntax.OperatorToken != null)
            {
                Notice(multiplicativeExpressionSyntax.OperatorToken, multiplicativeExpressionSyntax, nameof(IMultiplicativeExpressionSyntax.OperatorToken));
            }
            if (multiplicativeExpressionSyntax.Rhs != null)
            {
                multiplicativeExpressionSyntax.Rhs.Visit(this, (multiplicativeExpressionSyntax, nameof(IMultiplicativeExpressionSyntax.Rhs)));
            }
            foreach (var child in multiplicativeExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, multiplicativeExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(multiplicativeExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(INamedParamListSyntax namedParamListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(namedParamListSyntax, data.Parent, data.Property);
            if (namedParamListSyntax.ParameterAssignments != null)
            {
                foreach (var child in namedParamListSyntax.ParameterAssignments)
                {
                    if (child != null)
                    {
                        child.Visit(this, (namedParamListSyntax, nameof(INamedParamListSyntax.ParameterAssignments)));
                    }
                }
            }
            foreach (var child in namedParamListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, namedParamListSyntax, "unexpectedToken");
                }
            }
            Leave(namedParamListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(INamedTypeSyntax namedTypeSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(namedTypeSyntax, data.Parent, data.Property);
            foreach (var child in namedTypeSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, namedTypeSyntax, "unexpectedToken");
                }
            }
            Leave(namedTypeSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(INamedValueSyntax namedValueSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(namedValueSyntax, data.Parent, data.Property);
            if (namedValueSyntax.CommaToken != null)
            {
                Notice(namedValueSyntax.CommaToken, namedValueSyntax, nameof(INamedValueSyntax.CommaToken));
            }
            if (namedValueSyntax.Name != null)
            {
                Notice(namedValueSyntax.Name, namedValueSyntax, nameof(INamedValueSyntax.Name));
            }
            if (namedValueSyntax.ColonEqualsToken != null)
            {
                Notice(namedValueSyntax.ColonEqualsToken, namedValueSyntax, nameof(INamedValueSyntax.ColonEqualsToken));
            }
            if (namedValueSyntax.ExpressionInitializer != null)
            {
                namedValueSyntax.ExpressionInitializer.Visit(this, (namedValueSyntax, nameof(INamedValueSyntax.ExpressionInitializer)));
            }
            foreach (var child in namedValueSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, namedValueSyntax, "unexpectedToken");
                }
            }
            Leave(namedValueSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(INamedValueTypeDeclarationSyntax namedValueTypeDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(namedValueTypeDeclarationSyntax, data.Parent, data.Property);
            if (namedValueTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in namedValueTypeDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (namedValueTypeDeclarationSyntax.Name != null)
            {
                Notice(namedValueTypeDeclarationSyntax.Name, namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.Name));
            }
            if (namedValueTypeDeclarationSyntax.ColonToken != null)
            {
                Notice(namedValueTypeDeclarationSyntax.ColonToken, namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.ColonToken));
            }
            if (namedValueTypeDeclarationSyntax.Type != null)
            {
                namedValueTypeDeclarationSyntax.Type.Visit(this, (namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.Type)));
            }
            if (namedValueTypeDeclarationSyntax.OpenParenToken != null)
            {
                Notice(namedValueTypeDeclarationSyntax.OpenParenToken, namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.OpenParenToken));
            }
            if (namedValueTypeDeclarationSyntax.NamedValues != null)
            {
                foreach (var child in namedValueTypeDeclarationSyntax.NamedValues)
                {
                    if (child != null)
                    {
                        child.Visit(this, (namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.NamedValues)));
                    }
                }
            }
            if (namedValueTypeDeclarationSyntax.CloseParenToken != null)
            {
                Notice(namedValueTypeDeclarationSyntax.CloseParenToken, namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.CloseParenToken));
            }
            if (namedValueTypeDeclarationSyntax.ColonEqualsToken != null)
            {
                Notice(namedValueTypeDeclarationSyntax.ColonEqualsToken, namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.ColonEqualsToken));
            }
            if (namedValueTypeDeclarationSyntax.ExpressionInitializer != null)
            {
                namedValueTypeDeclarationSyntax.ExpressionInitializer.Visit(this, (namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.ExpressionInitializer)));
            }
            if (namedValueTypeDeclarationSyntax.SemicolonToken != null)
            {
                Notice(namedValueTypeDeclarationSyntax.SemicolonToken, namedValueTypeDeclarationSyntax, nameof(INamedValueTypeDeclarationSyntax.SemicolonToken));
            }
            foreach (var child in namedValueTypeDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, namedValueTypeDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(namedValueTypeDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(INameOfExpressionSyntax nameOfExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(nameOfExpressionSyntax, data.Parent, data.Property);
            if (nameOfExpressionSyntax.NameOfKeyword != null)
            {
                Notice(nameOfExpressionSyntax.NameOfKeyword, nameOfExpressionSyntax, nameof(INameOfExpressionSyntax.NameOfKeyword));
            }
            if (nameOfExpressionSyntax.OpenParenToken != null)
            {
                Notice(nameOfExpressionSyntax.OpenParenToken, nameOfExpressionSyntax, nameof(INameOfExpressionSyntax.OpenParenToken));
            }
            if (nameOfExpressionSyntax.Operand != null)
            {
                nameOfExpressionSyntax.Operand.Visit(this, (nameOfExpressionSyntax, nameof(INameOfExpressionSyntax.Operand)));
            }
            if (nameOfExpressionSyntax.CloseParenToken != null)
            {
                Notice(nameOfExpressionSyntax.CloseParenToken, nameOfExpressionSyntax, nameof(INameOfExpressionSyntax.CloseParenToken));
            }
            foreach (var child in nameOfExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, nameOfExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(nameOfExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(INamespaceDeclarationSyntax namespaceDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(namespaceDeclarationSyntax, data.Parent, data.Property);
            if (namespaceDeclarationSyntax.NamespaceKeyword != null)
            {
                Notice(namespaceDeclarationSyntax.NamespaceKeyword, namespaceDeclarationSyntax, nameof(INamespaceDeclarationSyntax.NamespaceKeyword));
            }
            if (namespaceDeclarationSyntax.Name != null)
            {
                namespaceDeclarationSyntax.Name.Visit(this, (namespaceDeclarationSyntax, nameof(INamespaceDeclarationSyntax.Name)));
            }
            if (namespaceDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var child in namespaceDeclarationSyntax.UsingDirectives)
                {
                    if (child != null)
                    {
                        child.Visit(this, (namespaceDeclarationSyntax, nameof(INamespaceDeclarationSyntax.UsingDirectives)));
                    }
                }
            }
            if (namespaceDeclarationSyntax.NamespaceElements != null)
            {
                foreach (var child in namespaceDeclarationSyntax.NamespaceElements)
                {
                    if (child != null)
                    {
                        child.Visit(this, (namespaceDeclarationSyntax, nameof(INamespaceDeclarationSyntax.NamespaceElements)));
                    }
                }
            }
            if (namespaceDeclarationSyntax.EndNamespaceKeyword != null)
            {
                Notice(namespaceDeclarationSyntax.EndNamespaceKeyword, namespaceDeclarationSyntax, nameof(INamespaceDeclarationSyntax.EndNamespaceKeyword));
            }
            foreach (var child in namespaceDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, namespaceDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(namespaceDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(INamespaceElementSyntax namespaceElementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(namespaceElementSyntax, data.Parent, data.Property);
            foreach (var child in namespaceElementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, namespaceElementSyntax, "unexpectedToken");
                }
            }
            Leave(namespaceElementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(INotExpressionSyntax notExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(notExpressionSyntax, data.Parent, data.Property);
            if (notExpressionSyntax.NotKeyword != null)
            {
                Notice(notExpressionSyntax.NotKeyword, notExpressionSyntax, nameof(INotExpressionSyntax.NotKeyword));
            }
            if (notExpressionSyntax.Operand != null)
            {
                notExpressionSyntax.Operand.Visit(this, (notExpressionSyntax, nameof(INotExpressionSyntax.Operand)));
            }
            foreach (var child in notExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, notExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(notExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IOrExpressionSyntax orExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(orExpressionSyntax, data.Parent, data.Property);
            if (orExpressionSyntax.Lhs != null)
            {
                orExpressionSyntax.Lhs.Visit(this, (orExpressionSyntax, nameof(IOrExpressionSyntax.Lhs)));
            }
            if (orExpressionSyntax.OrKeyword != null)
            {
                Notice(orExpressionSyntax.OrKeyword, orExpressionSyntax, nameof(IOrExpressionSyntax.OrKeyword));
            }
            if (orExpressionSyntax.Rhs != null)
            {
                orExpressionSyntax.Rhs.Visit(this, (orExpressionSyntax, nameof(IOrExpressionSyntax.Rhs)));
            }
            foreach (var child in orExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, orExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(orExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IParameterAssignmentSyntax parameterAssignmentSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(parameterAssignmentSyntax, data.Parent, data.Property);
            if (parameterAssignmentSyntax.CommaToken != null)
            {
                Notice(parameterAssignmentSyntax.CommaToken, parameterAssignmentSyntax, nameof(IParameterAssignmentSyntax.CommaToken));
            }
            if (parameterAssignmentSyntax.Lhs != null)
            {
                parameterAssignmentSyntax.Lhs.Visit(this, (parameterAssignmentSyntax, nameof(IParameterAssignmentSyntax.Lhs)));
            }
            if (parameterAssignmentSyntax.ColonEqualsToken != null)
            {
                Notice(parameterAssignmentSyntax.ColonEqualsToken, parameterAssignmentSyntax, nameof(IParameterAssignmentSyntax.ColonEqualsToken));
            }
            if (parameterAssignmentSyntax.EqualsGreaterThanToken != null)
            {
                Notice(parameterAssignmentSyntax.EqualsGreaterThanToken, parameterAssignmentSyntax, nameof(IParameterAssignmentSyntax.EqualsGreaterThanToken));
            }
            if (parameterAssignmentSyntax.ArgumentExpression != null)
            {
                parameterAssignmentSyntax.ArgumentExpression.Visit(this, (parameterAssignmentSyntax, nameof(IParameterAssignmentSyntax.ArgumentExpression)));
            }
            foreach (var child in parameterAssignmentSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, parameterAssignmentSyntax, "unexpectedToken");
                }
            }
            Leave(parameterAssignmentSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IParameterListSyntax parameterListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(parameterListSyntax, data.Parent, data.Property);
            foreach (var child in parameterListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, parameterListSyntax, "unexpectedToken");
                }
            }
            Leave(parameterListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IParenthesesExpressionSyntax parenthesesExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(parenthesesExpressionSyntax, data.Parent, data.Property);
            if (parenthesesExpressionSyntax.OpenParenToken != null)
            {
                Notice(parenthesesExpressionSyntax.OpenParenToken, parenthesesExpressionSyntax, nameof(IParenthesesExpressionSyntax.OpenParenToken));
            }
            if (parenthesesExpressionSyntax.Expression != null)
            {
                parenthesesExpressionSyntax.Expression.Visit(this, (parenthesesExpressionSyntax, nameof(IParenthesesExpressionSyntax.Expression)));
            }
            if (parenthesesExpressionSyntax.CloseParenToken != null)
            {
                Notice(parenthesesExpressionSyntax.CloseParenToken, parenthesesExpressionSyntax, nameof(IParenthesesExpressionSyntax.CloseParenToken));
            }
            foreach (var child in parenthesesExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, parenthesesExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(parenthesesExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IPartialAccessExpressionSyntax partialAccessExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(partialAccessExpressionSyntax, data.Parent, data.Property);
            if (partialAccessExpressionSyntax.Lhs != null)
            {
                partialAccessExpressionSyntax.Lhs.Visit(this, (partialAccessExpressionSyntax, nameof(IPartialAccessExpressionSyntax.Lhs)));
            }
            if (partialAccessExpressionSyntax.XbwdlAccessToken != null)
            {
                Notice(partialAccessExpressionSyntax.XbwdlAccessToken, partialAccessExpressionSyntax, nameof(IPartialAccessExpressionSyntax.XbwdlAccessToken));
            }
            foreach (var child in partialAccessExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, partialAccessExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(partialAccessExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IPouDeclarationSyntax pouDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(pouDeclarationSyntax, data.Parent, data.Property);
            foreach (var child in pouDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, pouDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(pouDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IPragmaSyntax pragmaSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(pragmaSyntax, data.Parent, data.Property);
            if (pragmaSyntax.PragmaToken != null)
            {
                Notice(pragmaSyntax.PragmaToken, pragmaSyntax, nameof(IPragmaSyntax.PragmaToken));
            }
            foreach (var child in pragmaSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, pragmaSyntax, "unexpectedToken");
                }
            }
            Leave(pragmaSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IPrimaryExpressionSyntax primaryExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(primaryExpressionSyntax, data.Parent, data.Property);
            foreach (var child in primaryExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, primaryExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(primaryExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IPrioritySpecSyntax prioritySpecSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(prioritySpecSyntax, data.Parent, data.Property);
            if (prioritySpecSyntax.PriorityKeyword != null)
            {
                Notice(prioritySpecSyntax.PriorityKeyword, prioritySpecSyntax, nameof(IPrioritySpecSyntax.PriorityKeyword));
            }
            if (prioritySpecSyntax.ColonEqualsToken != null)
            {
                Notice(prioritySpecSyntax.ColonEqualsToken, prioritySpecSyntax, nameof(IPrioritySpecSyntax.ColonEqualsToken));
            }
            if (prioritySpecSyntax.Priority != null)
            {
                prioritySpecSyntax.Priority.Visit(this, (prioritySpecSyntax, nameof(IPrioritySpecSyntax.Priority)));
            }
            foreach (var child in prioritySpecSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, prioritySpecSyntax, "unexpectedToken");
                }
            }
            Leave(prioritySpecSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IProgConfigSyntax progConfigSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(progConfigSyntax, data.Parent, data.Property);
            if (progConfigSyntax.Pragmas != null)
            {
                foreach (var child in progConfigSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (progConfigSyntax, nameof(IProgConfigSyntax.Pragmas)));
                    }
                }
            }
            if (progConfigSyntax.ProgramKeyword != null)
            {
                Notice(progConfigSyntax.ProgramKeyword, progConfigSyntax, nameof(IProgConfigSyntax.ProgramKeyword));
            }
            if (progConfigSyntax.Name != null)
            {
                Notice(progConfigSyntax.Name, progConfigSyntax, nameof(IProgConfigSyntax.Name));
            }
            if (progConfigSyntax.TaskAssignment != null)
            {
                progConfigSyntax.TaskAssignment.Visit(this, (progConfigSyntax, nameof(IProgConfigSyntax.TaskAssignment)));
            }
            if (progConfigSyntax.ColonToken != null)
            {
                Notice(progConfigSyntax.ColonToken, progConfigSyntax, nameof(IProgConfigSyntax.ColonToken));
            }
            if (progConfigSyntax.ProgramName != null)
            {
                Notice(progConfigSyntax.ProgramName, progConfigSyntax, nameof(IProgConfigSyntax.ProgramName));
            }
            if (progConfigSyntax.SemicolonToken != null)
            {
                Notice(progConfigSyntax.SemicolonToken, progConfigSyntax, nameof(IProgConfigSyntax.SemicolonToken));
            }
            foreach (var child in progConfigSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, progConfigSyntax, "unexpectedToken");
                }
            }
            Leave(progConfigSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IProgramDeclarationSyntax programDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(programDeclarationSyntax, data.Parent, data.Property);
            if (programDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in programDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (programDeclarationSyntax, nameof(IProgramDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (programDeclarationSyntax.ProgramKeyword != null)
            {
                Notice(programDeclarationSyntax.ProgramKeyword, programDeclarationSyntax, nameof(IProgramDeclarationSyntax.ProgramKeyword));
            }
            if (programDeclarationSyntax.AccessModifier != null)
            {
                programDeclarationSyntax.AccessModifier.Visit(this, (programDeclarationSyntax, nameof(IProgramDeclarationSyntax.AccessModifier)));
            }
            if (programDeclarationSyntax.Name != null)
            {
                Notice(programDeclarationSyntax.Name, programDeclarationSyntax, nameof(IProgramDeclarationSyntax.Name));
            }
            if (programDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var child in programDeclarationSyntax.UsingDirectives)
                {
                    if (child != null)
                    {
                        child.Visit(this, (programDeclarationSyntax, nameof(IProgramDeclarationSyntax.UsingDirectives)));
                    }
                }
            }
            if (programDeclarationSyntax.Declarations != null)
            {
                foreach (var child in programDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (programDeclarationSyntax, nameof(IProgramDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (programDeclarationSyntax.CodeBody != null)
            {
                programDeclarationSyntax.CodeBody.Visit(this, (programDeclarationSyntax, nameof(IProgramDeclarationSyntax.CodeBody)));
            }
            if (programDeclarationSyntax.EndProgramKeyword != null)
            {
                Notice(programDeclarationSyntax.EndProgramKeyword, programDeclarationSyntax, nameof(IProgramDeclarationSyntax.EndProgramKeyword));
            }
            foreach (var child in programDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, programDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(programDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IQualifiedEnumAccessSyntax qualifiedEnumAccessSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(qualifiedEnumAccessSyntax, data.Parent, data.Property);
            if (qualifiedEnumAccessSyntax.Type != null)
            {
                qualifiedEnumAccessSyntax.Type.Visit(this, (qualifiedEnumAccessSyntax, nameof(IQualifiedEnumAccessSyntax.Type)));
            }
            if (qualifiedEnumAccessSyntax.HashToken != null)
            {
                Notice(qualifiedEnumAccessSyntax.HashToken, qualifiedEnumAccessSyntax, nameof(IQualifiedEnumAccessSyntax.HashToken));
            }
            if (qualifiedEnumAccessSyntax.Value != null)
            {
                qualifiedEnumAccessSyntax.Value.Visit(this, (qualifiedEnumAccessSyntax, nameof(IQualifiedEnumAccessSyntax.Value)));
            }
            foreach (var child in qualifiedEnumAccessSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, qualifiedEnumAccessSyntax, "unexpectedToken");
                }
            }
            Leave(qualifiedEnumAccessSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IQualifiedIdentifierListSyntax qualifiedIdentifierListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(qualifiedIdentifierListSyntax, data.Parent, data.Property);
            if (qualifiedIdentifierListSyntax.ListElements != null)
            {
                foreach (var child in qualifiedIdentifierListSyntax.ListElements)
                {
                    if (child != null)
                    {
                        child.Visit(this, (qualifiedIdentifierListSyntax, nameof(IQualifiedIdentifierListSyntax.ListElements)));
                    }
                }
            }
            foreach (var child in qualifiedIdentifierListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, qualifiedIdentifierListSyntax, "unexpectedToken");
                }
            }
            Leave(qualifiedIdentifierListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IQualifiedIdentifierPartSyntax qualifiedIdentifierPartSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(qualifiedIdentifierPartSyntax, data.Parent, data.Property);
            if (qualifiedIdentifierPartSyntax.DotToken != null)
            {
                Notice(qualifiedIdentifierPartSyntax.DotToken, qualifiedIdentifierPartSyntax, nameof(IQualifiedIdentifierPartSyntax.DotToken));
            }
            if (qualifiedIdentifierPartSyntax.IdentifierToken != null)
            {
                Notice(qualifiedIdentifierPartSyntax.IdentifierToken, qualifiedIdentifierPartSyntax, nameof(IQualifiedIdentifierPartSyntax.IdentifierToken));
            }
            foreach (var child in qualifiedIdentifierPartSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, qualifiedIdentifierPartSyntax, "unexpectedToken");
                }
            }
            Leave(qualifiedIdentifierPartSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IQualifiedIdentifierSyntax qualifiedIdentifierSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(qualifiedIdentifierSyntax, data.Parent, data.Property);
            if (qualifiedIdentifierSyntax.QualifiedIdentifierParts != null)
            {
                foreach (var child in qualifiedIdentifierSyntax.QualifiedIdentifierParts)
                {
                    if (child != null)
                    {
                        child.Visit(this, (qualifiedIdentifierSyntax, nameof(IQualifiedIdentifierSyntax.QualifiedIdentifierParts)));
                    }
                }
            }
            foreach (var child in qualifiedIdentifierSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, qualifiedIdentifierSyntax, "unexpectedToken");
                }
            }
            Leave(qualifiedIdentifierSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IReferenceExpressionSyntax referenceExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(referenceExpressionSyntax, data.Parent, data.Property);
            if (referenceExpressionSyntax.RefKeyword != null)
            {
                Notice(referenceExpressionSyntax.RefKeyword, referenceExpressionSyntax, nameof(IReferenceExpressionSyntax.RefKeyword));
            }
            if (referenceExpressionSyntax.OpenParenToken != null)
            {
                Notice(referenceExpressionSyntax.OpenParenToken, referenceExpressionSyntax, nameof(IReferenceExpressionSyntax.OpenParenToken));
            }
            if (referenceExpressionSyntax.Operand != null)
            {
                referenceExpressionSyntax.Operand.Visit(this, (referenceExpressionSyntax, nameof(IReferenceExpressionSyntax.Operand)));
            }
            if (referenceExpressionSyntax.CloseParenToken != null)
            {
                Notice(referenceExpressionSyntax.CloseParenToken, referenceExpressionSyntax, nameof(IReferenceExpressionSyntax.CloseParenToken));
            }
            foreach (var child in referenceExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, referenceExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(referenceExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IReferenceTypeDeclarationSyntax referenceTypeDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(referenceTypeDeclarationSyntax, data.Parent, data.Property);
            if (referenceTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in referenceTypeDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (referenceTypeDeclarationSyntax, nameof(IReferenceTypeDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (referenceTypeDeclarationSyntax.Name != null)
            {
                Notice(referenceTypeDeclarationSyntax.Name, referenceTypeDeclarationSyntax, nameof(IReferenceTypeDeclarationSyntax.Name));
            }
            if (referenceTypeDeclarationSyntax.ColonToken != null)
            {
                Notice(referenceTypeDeclarationSyntax.ColonToken, referenceTypeDeclarationSyntax, nameof(IReferenceTypeDeclarationSyntax.ColonToken));
            }
            if (referenceTypeDeclarationSyntax.RefToKeyword != null)
            {
                Notice(referenceTypeDeclarationSyntax.RefToKeyword, referenceTypeDeclarationSyntax, nameof(IReferenceTypeDeclarationSyntax.RefToKeyword));
            }
            if (referenceTypeDeclarationSyntax.Type != null)
            {
                referenceTypeDeclarationSyntax.Type.Visit(this, (referenceTypeDeclarationSyntax, nameof(IReferenceTypeDeclarationSyntax.Type)));
            }
            if (referenceTypeDeclarationSyntax.SemicolonToken != null)
            {
                Notice(referenceTypeDeclarationSyntax.SemicolonToken, referenceTypeDeclarationSyntax, nameof(IReferenceTypeDeclarationSyntax.SemicolonToken));
            }
            foreach (var child in referenceTypeDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, referenceTypeDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(referenceTypeDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IRelationalExpressionSyntax relationalExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(relationalExpressionSyntax, data.Parent, data.Property);
            if (relationalExpressionSyntax.Lhs != null)
            {
                relationalExpressionSyntax.Lhs.Visit(this, (relationalExpressionSyntax, nameof(IRelationalExpressionSyntax.Lhs)));
            }
            if (relationalExpressionSyntax.OperatorToken != null)
            {
                Notice(relationalExpressionSyntax.OperatorToken, relationalExpressionSyntax, nameof(IRelationalExpressionSyntax.OperatorToken));
            }
            if (relationalExpressionSyntax.Rhs != null)
            {
                relationalExpressionSyntax.Rhs.Visit(this, (relationalExpressionSyntax, nameof(IRelationalExpressionSyntax.Rhs)));
            }
            foreach (var child in relationalExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, relationalExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(relationalExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IRepeatStatementSyntax repeatStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(repeatStatementSyntax, data.Parent, data.Property);
            if (repeatStatementSyntax.RepeatKeyword != null)
            {
                Notice(repeatStatementSyntax.RepeatKeyword, repeatStatementSyntax, nameof(IRepeatStatementSyntax.RepeatKeyword));
            }
            if (repeatStatementSyntax.Statements != null)
            {
                repeatStatementSyntax.Statements.Visit(this, (repeatStatementSyntax, nameof(IRepeatStatementSyntax.Statements)));
            }
            if (repeatStatementSyntax.UntilKeyword != null)
            {
                Notice(repeatStatementSyntax.UntilKeyword, repeatStatementSyntax, nameof(IRepeatStatementSyntax.UntilKeyword));
            }
            if (repeatStatementSyntax.Condition != null)
            {
                repeatStatementSyntax.Condition.Visit(this, (repeatStatementSyntax, nameof(IRepeatStatementSyntax.Condition)));
            }
            if (repeatStatementSyntax.EndRepeatKeyword != null)
            {
                Notice(repeatStatementSyntax.EndRepeatKeyword, repeatStatementSyntax, nameof(IRepeatStatementSyntax.EndRepeatKeyword));
            }
            foreach (var child in repeatStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, repeatStatementSyntax, "unexpectedToken");
                }
            }
            Leave(repeatStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IReturnStatementSyntax returnStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(returnStatementSyntax, data.Parent, data.Property);
            if (returnStatementSyntax.ReturnKeyword != null)
            {
                Notice(returnStatementSyntax.ReturnKeyword, returnStatementSyntax, nameof(IReturnStatementSyntax.ReturnKeyword));
            }
            foreach (var child in returnStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, returnStatementSyntax, "unexpectedToken");
                }
            }
            Leave(returnStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IRotateShiftExpressionSyntax rotateShiftExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(rotateShiftExpressionSyntax, data.Parent, data.Property);
            if (rotateShiftExpressionSyntax.RolKeyword != null)
            {
                Notice(rotateShiftExpressionSyntax.RolKeyword, rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.RolKeyword));
            }
            if (rotateShiftExpressionSyntax.RorKeyword != null)
            {
                Notice(rotateShiftExpressionSyntax.RorKeyword, rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.RorKeyword));
            }
            if (rotateShiftExpressionSyntax.ShlKeyword != null)
            {
                Notice(rotateShiftExpressionSyntax.ShlKeyword, rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.ShlKeyword));
            }
            if (rotateShiftExpressionSyntax.ShrKeyword != null)
            {
                Notice(rotateShiftExpressionSyntax.ShrKeyword, rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.ShrKeyword));
            }
            if (rotateShiftExpressionSyntax.OpenParenToken != null)
            {
                Notice(rotateShiftExpressionSyntax.OpenParenToken, rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.OpenParenToken));
            }
            if (rotateShiftExpressionSyntax.Lhs != null)
            {
                rotateShiftExpressionSyntax.Lhs.Visit(this, (rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.Lhs)));
            }
            if (rotateShiftExpressionSyntax.CommaToken != null)
            {
                Notice(rotateShiftExpressionSyntax.CommaToken, rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.CommaToken));
            }
            if (rotateShiftExpressionSyntax.Rhs != null)
            {
                rotateShiftExpressionSyntax.Rhs.Visit(this, (rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.Rhs)));
            }
            if (rotateShiftExpressionSyntax.CloseParenToken != null)
            {
                Notice(rotateShiftExpressionSyntax.CloseParenToken, rotateShiftExpressionSyntax, nameof(IRotateShiftExpressionSyntax.CloseParenToken));
            }
            foreach (var child in rotateShiftExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, rotateShiftExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(rotateShiftExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ISectionModifierSyntax sectionModifierSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(sectionModifierSyntax, data.Parent, data.Property);
            if (sectionModifierSyntax.ConstantKeyword != null)
            {
                Notice(sectionModifierSyntax.ConstantKeyword, sectionModifierSyntax, nameof(ISectionModifierSyntax.ConstantKeyword));
            }
            if (sectionModifierSyntax.RetainKeyword != null)
            {
                Notice(sectionModifierSyntax.RetainKeyword, sectionModifierSyntax, nameof(ISectionModifierSyntax.RetainKeyword));
            }
            if (sectionModifierSyntax.NonRetainKeyword != null)
            {
                Notice(sectionModifierSyntax.NonRetainKeyword, sectionModifierSyntax, nameof(ISectionModifierSyntax.NonRetainKeyword));
            }
            foreach (var child in sectionModifierSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, sectionModifierSyntax, "unexpectedToken");
                }
            }
            Leave(sectionModifierSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IStatementListSyntax statementListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(statementListSyntax, data.Parent, data.Property);
            if (statementListSyntax.StatementParts != null)
            {
                foreach (var child in statementListSyntax.StatementParts)
                {
                    if (child != null)
                    {
                        child.Visit(this, (statementListSyntax, nameof(IStatementListSyntax.StatementParts)));
                    }
                }
            }
            foreach (var child in statementListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, statementListSyntax, "unexpectedToken");
                }
            }
            Leave(statementListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IStatementPartSyntax statementPartSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(statementPartSyntax, data.Parent, data.Property);
            if (statementPartSyntax.Statement != null)
            {
                statementPartSyntax.Statement.Visit(this, (statementPartSyntax, nameof(IStatementPartSyntax.Statement)));
            }
            if (statementPartSyntax.SemicolonToken != null)
            {
                Notice(statementPartSyntax.SemicolonToken, statementPartSyntax, nameof(IStatementPartSyntax.SemicolonToken));
            }
            foreach (var child in statementPartSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, statementPartSyntax, "unexpectedToken");
                }
            }
            Leave(statementPartSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IStatementSyntax statementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(statementSyntax, data.Parent, data.Property);
            foreach (var child in statementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, statementSyntax, "unexpectedToken");
                }
            }
            Leave(statementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IStringDeclarationSyntax stringDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(stringDeclarationSyntax, data.Parent, data.Property);
            if (stringDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in stringDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (stringDeclarationSyntax, nameof(IStringDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (stringDeclarationSyntax.StringKeyword != null)
            {
                Notice(stringDeclarationSyntax.StringKeyword, stringDeclarationSyntax, nameof(IStringDeclarationSyntax.StringKeyword));
            }
            if (stringDeclarationSyntax.WStringKeyword != null)
            {
                Notice(stringDeclarationSyntax.WStringKeyword, stringDeclarationSyntax, nameof(IStringDeclarationSyntax.WStringKeyword));
            }
            if (stringDeclarationSyntax.OpenBracketToken != null)
            {
                Notice(stringDeclarationSyntax.OpenBracketToken, stringDeclarationSyntax, nameof(IStringDeclarationSyntax.OpenBracketToken));
            }
            if (stringDeclarationSyntax.Length != null)
            {
                stringDeclarationSyntax.Length.Visit(this, (stringDeclarationSyntax, nameof(IStringDeclarationSyntax.Length)));
            }
            if (stringDeclarationSyntax.CloseBracketToken != null)
            {
                Notice(stringDeclarationSyntax.CloseBracketToken, stringDeclarationSyntax, nameof(IStringDeclarationSyntax.CloseBracketToken));
            }
            foreach (var child in stringDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, stringDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(stringDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IStructTypeDeclarationSyntax structTypeDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(structTypeDeclarationSyntax, data.Parent, data.Property);
            if (structTypeDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in structTypeDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (structTypeDeclarationSyntax, nameof(IStructTypeDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (structTypeDeclarationSyntax.Name != null)
            {
                Notice(structTypeDeclarationSyntax.Name, structTypeDeclarationSyntax, nameof(IStructTypeDeclarationSyntax.Name));
            }
            if (structTypeDeclarationSyntax.ColonToken != null)
            {
                Notice(structTypeDeclarationSyntax.ColonToken, structTypeDeclarationSyntax, nameof(IStructTypeDeclarationSyntax.ColonToken));
            }
            if (structTypeDeclarationSyntax.StructKeyword != null)
            {
                Notice(structTypeDeclarationSyntax.StructKeyword, structTypeDeclarationSyntax, nameof(IStructTypeDeclarationSyntax.StructKeyword));
            }
            if (structTypeDeclarationSyntax.VariableDeclarations != null)
            {
                foreach (var child in structTypeDeclarationSyntax.VariableDeclarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (structTypeDeclarationSyntax, nameof(IStructTypeDeclarationSyntax.VariableDeclarations)));
                    }
                }
            }
            if (structTypeDeclarationSyntax.EndStructKeyword != null)
            {
                Notice(structTypeDeclarationSyntax.EndStructKeyword, structTypeDeclarationSyntax, nameof(IStructTypeDeclarationSyntax.EndStructKeyword));
            }
            if (structTypeDeclarationSyntax.SemicolonToken != null)
            {
                Notice(structTypeDeclarationSyntax.SemicolonToken, structTypeDeclarationSyntax, nameof(IStructTypeDeclarationSyntax.SemicolonToken));
            }
            foreach (var child in structTypeDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, structTypeDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(structTypeDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IStructureInitializerListSyntax structureInitializerListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(structureInitializerListSyntax, data.Parent, data.Property);
            if (structureInitializerListSyntax.MemberInitializers != null)
            {
                foreach (var child in structureInitializerListSyntax.MemberInitializers)
                {
                    if (child != null)
                    {
                        child.Visit(this, (structureInitializerListSyntax, nameof(IStructureInitializerListSyntax.MemberInitializers)));
                    }
                }
            }
            foreach (var child in structureInitializerListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, structureInitializerListSyntax, "unexpectedToken");
                }
            }
            Leave(structureInitializerListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IStructureInitializerSyntax structureInitializerSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(structureInitializerSyntax, data.Parent, data.Property);
            if (structureInitializerSyntax.OpenParenToken != null)
            {
                Notice(structureInitializerSyntax.OpenParenToken, structureInitializerSyntax, nameof(IStructureInitializerSyntax.OpenParenToken));
            }
            if (structureInitializerSyntax.StructureInitializerList != null)
            {
                structureInitializerSyntax.StructureInitializerList.Visit(this, (structureInitializerSyntax, nameof(IStructureInitializerSyntax.StructureInitializerList)));
            }
            if (structureInitializerSyntax.CloseParenToken != null)
            {
                Notice(structureInitializerSyntax.CloseParenToken, structureInitializerSyntax, nameof(IStructureInitializerSyntax.CloseParenToken));
            }
            foreach (var child in structureInitializerSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, structureInitializerSyntax, "unexpectedToken");
                }
            }
            Leave(structureInitializerSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ISuperExpressionSyntax superExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(superExpressionSyntax, data.Parent, data.Property);
            if (superExpressionSyntax.SuperKeyword != null)
            {
                Notice(superExpressionSyntax.SuperKeyword, superExpressionSyntax, nameof(ISuperExpressionSyntax.SuperKeyword));
            }
            if (superExpressionSyntax.DotToken != null)
            {
                Notice(superExpressionSyntax.DotToken, superExpressionSyntax, nameof(ISuperExpressionSyntax.DotToken));
            }
            if (superExpressionSyntax.IdentifierAccess != null)
            {
                superExpressionSyntax.IdentifierAccess.Visit(this, (superExpressionSyntax, nameof(ISuperExpressionSyntax.IdentifierAccess)));
            }
            if (superExpressionSyntax.OpenParenToken != null)
            {
                Notice(superExpressionSyntax.OpenParenToken, superExpressionSyntax, nameof(ISuperExpressionSyntax.OpenParenToken));
            }
            if (superExpressionSyntax.ParameterList != null)
            {
                superExpressionSyntax.ParameterList.Visit(this, (superExpressionSyntax, nameof(ISuperExpressionSyntax.ParameterList)));
            }
            if (superExpressionSyntax.CloseParenToken != null)
            {
                Notice(superExpressionSyntax.CloseParenToken, superExpressionSyntax, nameof(ISuperExpressionSyntax.CloseParenToken));
            }
            foreach (var child in superExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, superExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(superExpressionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ITaskAssignmentSyntax taskAssignmentSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(taskAssignmentSyntax, data.Parent, data.Property);
            if (taskAssignmentSyntax.WithKeyword != null)
            {
                Notice(taskAssignmentSyntax.WithKeyword, taskAssignmentSyntax, nameof(ITaskAssignmentSyntax.WithKeyword));
            }
            if (taskAssignmentSyntax.TaskName != null)
            {
                Notice(taskAssignmentSyntax.TaskName, taskAssignmentSyntax, nameof(ITaskAssignmentSyntax.TaskName));
            }
            foreach (var child in taskAssignmentSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, taskAssignmentSyntax, "unexpectedToken");
                }
            }
            Leave(taskAssignmentSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ITaskConfigSyntax taskConfigSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(taskConfigSyntax, data.Parent, data.Property);
            if (taskConfigSyntax.Pragmas != null)
            {
                foreach (var child in taskConfigSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (taskConfigSyntax, nameof(ITaskConfigSyntax.Pragmas)));
                    }
                }
            }
            if (taskConfigSyntax.TaskKeyword != null)
            {
                Notice(taskConfigSyntax.TaskKeyword, taskConfigSyntax, nameof(ITaskConfigSyntax.TaskKeyword));
            }
            if (taskConfigSyntax.Name != null)
            {
                Notice(taskConfigSyntax.Name, taskConfigSyntax, nameof(ITaskConfigSyntax.Name));
            }
            if (taskConfigSyntax.TaskInit != null)
            {
                taskConfigSyntax.TaskInit.Visit(this, (taskConfigSyntax, nameof(ITaskConfigSyntax.TaskInit)));
            }
            if (taskConfigSyntax.SemicolonToken != null)
            {
                Notice(taskConfigSyntax.SemicolonToken, taskConfigSyntax, nameof(ITaskConfigSyntax.SemicolonToken));
            }
            foreach (var child in taskConfigSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, taskConfigSyntax, "unexpectedToken");
                }
            }
            Leave(taskConfigSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ITaskConfigurationDeclarationSyntax taskConfigurationDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(taskConfigurationDeclarationSyntax, data.Parent, data.Property);
            if (taskConfigurationDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in taskConfigurationDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (taskConfigurationDeclarationSyntax, nameof(ITaskConfigurationDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (taskConfigurationDeclarationSyntax.TaskKeyword != null)
            {
                Notice(taskConfigurationDeclarationSyntax.TaskKeyword, taskConfigurationDeclarationSyntax, nameof(ITaskConfigurationDeclarationSyntax.TaskKeyword));
            }
            if (taskConfigurationDeclarationSyntax.Name != null)
            {
                Notice(taskConfigurationDeclarationSyntax.Name, taskConfigurationDeclarationSyntax, nameof(ITaskConfigurationDeclarationSyntax.Name));
            }
            if (taskConfigurationDeclarationSyntax.ColonToken != null)
            {
                Notice(taskConfigurationDeclarationSyntax.ColonToken, taskConfigurationDeclarationSyntax, nameof(ITaskConfigurationDeclarationSyntax.ColonToken));
            }
            if (taskConfigurationDeclarationSyntax.Type != null)
            {
                taskConfigurationDeclarationSyntax.Type.Visit(this, (taskConfigurationDeclarationSyntax, nameof(ITaskConfigurationDeclarationSyntax.Type)));
            }
            if (taskConfigurationDeclarationSyntax.ColonEqualsToken != null)
            {
                Notice(taskConfigurationDeclarationSyntax.ColonEqualsToken, taskConfigurationDeclarationSyntax, nameof(ITaskConfigurationDeclarationSyntax.ColonEqualsToken));
            }
            if (taskConfigurationDeclarationSyntax.Initializer != null)
            {
                taskConfigurationDeclarationSyntax.Initializer.Visit(this, (taskConfigurationDeclarationSyntax, nameof(ITaskConfigurationDeclarationSyntax.Initializer)));
            }
            if (taskConfigurationDeclarationSyntax.SemicolonToken != null)
            {
                Notice(taskConfigurationDeclarationSyntax.SemicolonToken, taskConfigurationDeclarationSyntax, nameof(ITaskConfigurationDeclarationSyntax.SemicolonToken));
            }
            foreach (var child in taskConfigurationDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, taskConfigurationDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(taskConfigurationDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ITaskDeclarationSyntax taskDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(taskDeclarationSyntax, data.Parent, data.Property);
            if (taskDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in taskDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (taskDeclarationSyntax, nameof(ITaskDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (taskDeclarationSyntax.TaskKeyword != null)
            {
                Notice(taskDeclarationSyntax.TaskKeyword, taskDeclarationSyntax, nameof(ITaskDeclarationSyntax.TaskKeyword));
            }
            if (taskDeclarationSyntax.AccessModifier != null)
            {
                taskDeclarationSyntax.AccessModifier.Visit(this, (taskDeclarationSyntax, nameof(ITaskDeclarationSyntax.AccessModifier)));
            }
            if (taskDeclarationSyntax.Name != null)
            {
                Notice(taskDeclarationSyntax.Name, taskDeclarationSyntax, nameof(ITaskDeclarationSyntax.Name));
            }
            if (taskDeclarationSyntax.UsingDirectives != null)
            {
                foreach (var child in taskDeclarationSyntax.UsingDirectives)
                {
                    if (child != null)
                    {
                        child.Visit(this, (taskDeclarationSyntax, nameof(ITaskDeclarationSyntax.UsingDirectives)));
                    }
                }
            }
            if (taskDeclarationSyntax.Declarations != null)
            {
                foreach (var child in taskDeclarationSyntax.Declarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (taskDeclarationSyntax, nameof(ITaskDeclarationSyntax.Declarations)));
                    }
                }
            }
            if (taskDeclarationSyntax.EndTaskKeyword != null)
            {
                Notice(taskDeclarationSyntax.EndTaskKeyword, taskDeclarationSyntax, nameof(ITaskDeclarationSyntax.EndTaskKeyword));
            }
            foreach (var child in taskDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, taskDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(taskDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ITaskInitSyntax taskInitSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(taskInitSyntax, data.Parent, data.Property);
            if (taskInitSyntax.OpenParenToken != null)
            {
                Notice(taskInitSyntax.OpenParenToken, taskInitSyntax, nameof(ITaskInitSyntax.OpenParenToken));
            }
            if (taskInitSyntax.IntervalSpec != null)
            {
                taskInitSyntax.IntervalSpec.Visit(this, (taskInitSyntax, nameof(ITaskInitSyntax.IntervalSpec)));
            }
            if (taskInitSyntax.CommaToken != null)
            {
                Notice(taskInitSyntax.CommaToken, taskInitSyntax, nameof(ITaskInitSyntax.CommaToken));
            }
            if (taskInitSyntax.PrioritySpec != null)
            {
                taskInitSyntax.PrioritySpec.Visit(this, (taskInitSyntax, nameof(ITaskInitSyntax.PrioritySpec)));
            }
            if (taskInitSyntax.CloseParenToken != null)
            {
                Notice(taskInitSyntax.CloseParenToken, taskInitSyntax, nameof(ITaskInitSyntax.CloseParenToken));
            }
            foreach (var child in taskInitSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, taskInitSyntax, "unexpectedToken");
                }
            }
            Leave(taskInitSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IThisAccessSyntax thisAccessSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(thisAccessSyntax, data.Parent, data.Property);
            if (thisAccessSyntax.ThisKeyword != null)
            {
                Notice(thisAccessSyntax.ThisKeyword, thisAccessSyntax, nameof(IThisAccessSyntax.ThisKeyword));
            }
            foreach (var child in thisAccessSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, thisAccessSyntax, "unexpectedToken");
                }
            }
            Leave(thisAccessSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ITypeDeclarationSectionSyntax typeDeclarationSectionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(typeDeclarationSectionSyntax, data.Parent, data.Property);
            if (typeDeclarationSectionSyntax.TypeKeyword != null)
            {
                Notice(typeDeclarationSectionSyntax.TypeKeyword, typeDeclarationSectionSyntax, nameof(ITypeDeclarationSectionSyntax.TypeKeyword));
            }
            if (typeDeclarationSectionSyntax.AccessModifier != null)
            {
                typeDeclarationSectionSyntax.AccessModifier.Visit(this, (typeDeclarationSectionSyntax, nameof(ITypeDeclarationSectionSyntax.AccessModifier)));
            }
            if (typeDeclarationSectionSyntax.TypeDeclarations != null)
            {
                foreach (var child in typeDeclarationSectionSyntax.TypeDeclarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (typeDeclarationSectionSyntax, nameof(ITypeDeclarationSectionSyntax.TypeDeclarations)));
                    }
                }
            }
            if (typeDeclarationSectionSyntax.EndTypeKeyword != null)
            {
                Notice(typeDeclarationSectionSyntax.EndTypeKeyword, typeDeclarationSectionSyntax, nameof(ITypeDeclarationSectionSyntax.EndTypeKeyword));
            }
            foreach (var child in typeDeclarationSectionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, typeDeclarationSectionSyntax, "unexpectedToken");
                }
            }
            Leave(typeDeclarationSectionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ITypeDeclarationSyntax typeDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(typeDeclarationSyntax, data.Parent, data.Property);
            foreach (var child in typeDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, typeDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(typeDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(ITypeSyntax typeSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(typeSyntax, data.Parent, data.Property);
            foreach (var child in typeSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, typeSyntax, "unexpectedToken");
                }
            }
            Leave(typeSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IUnnamedParamListSyntax unnamedParamListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(unnamedParamListSyntax, data.Parent, data.Property);
            if (unnamedParamListSyntax.ArgumentExpressions != null)
            {
                foreach (var child in unnamedParamListSyntax.ArgumentExpressions)
                {
                    if (child != null)
                    {
                        child.Visit(this, (unnamedParamListSyntax, nameof(IUnnamedParamListSyntax.ArgumentExpressions)));
                    }
                }
            }
            foreach (var child in unnamedParamListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, unnamedParamListSyntax, "unexpectedToken");
                }
            }
            Leave(unnamedParamListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IUnsafeAssignStatementSyntax unsafeAssignStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(unsafeAssignStatementSyntax, data.Parent, data.Property);
            if (unsafeAssignStatementSyntax.Lhs != null)
            {
                unsafeAssignStatementSyntax.Lhs.Visit(this, (unsafeAssignStatementSyntax, nameof(IUnsafeAssignStatementSyntax.Lhs)));
            }
            if (unsafeAssignStatementSyntax.ColonEqualsExclamationMarkToken != null)
            {
                Notice(unsafeAssignStatementSyntax.ColonEqualsExclamationMarkToken, unsafeAssignStatementSyntax, nameof(IUnsafeAssignStatementSyntax.ColonEqualsExclamationMarkToken));
            }
            if (unsafeAssignStatementSyntax.Rhs != null)
            {
                unsafeAssignStatementSyntax.Rhs.Visit(this, (unsafeAssignStatementSyntax, nameof(IUnsafeAssignStatementSyntax.Rhs)));
            }
            foreach (var child in unsafeAssignStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, unsafeAssignStatementSyntax, "unexpectedToken");
                }
            }
            Leave(unsafeAssignStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IUserDeclaredTypeSyntax userDeclaredTypeSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(userDeclaredTypeSyntax, data.Parent, data.Property);
            if (userDeclaredTypeSyntax.QualifiedIdentifier != null)
            {
                userDeclaredTypeSyntax.QualifiedIdentifier.Visit(this, (userDeclaredTypeSyntax, nameof(IUserDeclaredTypeSyntax.QualifiedIdentifier)));
            }
            foreach (var child in userDeclaredTypeSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, userDeclaredTypeSyntax, "unexpectedToken");
                }
            }
            Leave(userDeclaredTypeSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IUsingDirectiveSyntax usingDirectiveSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(usingDirectiveSyntax, data.Parent, data.Property);
            if (usingDirectiveSyntax.UsingKeyword != null)
            {
                Notice(usingDirectiveSyntax.UsingKeyword, usingDirectiveSyntax, nameof(IUsingDirectiveSyntax.UsingKeyword));
            }
            if (usingDirectiveSyntax.QualifiedIdentifierList != null)
            {
                usingDirectiveSyntax.QualifiedIdentifierList.Visit(this, (usingDirectiveSyntax, nameof(IUsingDirectiveSyntax.QualifiedIdentifierList)));
            }
            if (usingDirectiveSyntax.SemicolonToken != null)
            {
                Notice(usingDirectiveSyntax.SemicolonToken, usingDirectiveSyntax, nameof(IUsingDirectiveSyntax.SemicolonToken));
            }
            foreach (var child in usingDirectiveSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, usingDirectiveSyntax, "unexpectedToken");
                }
            }
            Leave(usingDirectiveSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IVarDeclarationSectionSyntax varDeclarationSectionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(varDeclarationSectionSyntax, data.Parent, data.Property);
            if (varDeclarationSectionSyntax.SectionKeyword != null)
            {
                Notice(varDeclarationSectionSyntax.SectionKeyword, varDeclarationSectionSyntax, nameof(IVarDeclarationSectionSyntax.SectionKeyword));
            }
            if (varDeclarationSectionSyntax.SectionModifier != null)
            {
                varDeclarationSectionSyntax.SectionModifier.Visit(this, (varDeclarationSectionSyntax, nameof(IVarDeclarationSectionSyntax.SectionModifier)));
            }
            if (varDeclarationSectionSyntax.AccessModifier != null)
            {
                varDeclarationSectionSyntax.AccessModifier.Visit(this, (varDeclarationSectionSyntax, nameof(IVarDeclarationSectionSyntax.AccessModifier)));
            }
            if (varDeclarationSectionSyntax.VariableDeclarations != null)
            {
                foreach (var child in varDeclarationSectionSyntax.VariableDeclarations)
                {
                    if (child != null)
                    {
                        child.Visit(this, (varDeclarationSectionSyntax, nameof(IVarDeclarationSectionSyntax.VariableDeclarations)));
                    }
                }
            }
            if (varDeclarationSectionSyntax.EndVarKeyword != null)
            {
                Notice(varDeclarationSectionSyntax.EndVarKeyword, varDeclarationSectionSyntax, nameof(IVarDeclarationSectionSyntax.EndVarKeyword));
            }
            foreach (var child in varDeclarationSectionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, varDeclarationSectionSyntax, "unexpectedToken");
                }
            }
            Leave(varDeclarationSectionSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IVariableDeclarationSyntax variableDeclarationSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(variableDeclarationSyntax, data.Parent, data.Property);
            if (variableDeclarationSyntax.Pragmas != null)
            {
                foreach (var child in variableDeclarationSyntax.Pragmas)
                {
                    if (child != null)
                    {
                        child.Visit(this, (variableDeclarationSyntax, nameof(IVariableDeclarationSyntax.Pragmas)));
                    }
                }
            }
            if (variableDeclarationSyntax.VariableList != null)
            {
                variableDeclarationSyntax.VariableList.Visit(this, (variableDeclarationSyntax, nameof(IVariableDeclarationSyntax.VariableList)));
            }
            if (variableDeclarationSyntax.VariableNameAt != null)
            {
                variableDeclarationSyntax.VariableNameAt.Visit(this, (variableDeclarationSyntax, nameof(IVariableDeclarationSyntax.VariableNameAt)));
            }
            if (variableDeclarationSyntax.ColonToken != null)
            {
                Notice(variableDeclarationSyntax.ColonToken, variableDeclarationSyntax, nameof(IVariableDeclarationSyntax.ColonToken));
            }
            if (variableDeclarationSyntax.Type != null)
            {
                variableDeclarationSyntax.Type.Visit(this, (variableDeclarationSyntax, nameof(IVariableDeclarationSyntax.Type)));
            }
            if (variableDeclarationSyntax.ColonEqualsToken != null)
            {
                Notice(variableDeclarationSyntax.ColonEqualsToken, variableDeclarationSyntax, nameof(IVariableDeclarationSyntax.ColonEqualsToken));
            }
            if (variableDeclarationSyntax.Initializer != null)
            {
                variableDeclarationSyntax.Initializer.Visit(this, (variableDeclarationSyntax, nameof(IVariableDeclarationSyntax.Initializer)));
            }
            if (variableDeclarationSyntax.SemicolonToken != null)
            {
                Notice(variableDeclarationSyntax.SemicolonToken, variableDeclarationSyntax, nameof(IVariableDeclarationSyntax.SemicolonToken));
            }
            foreach (var child in variableDeclarationSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, variableDeclarationSyntax, "unexpectedToken");
                }
            }
            Leave(variableDeclarationSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IVariableListSyntax variableListSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(variableListSyntax, data.Parent, data.Property);
            if (variableListSyntax.AdditionalVariableNames != null)
            {
                foreach (var child in variableListSyntax.AdditionalVariableNames)
                {
                    if (child != null)
                    {
                        child.Visit(this, (variableListSyntax, nameof(IVariableListSyntax.AdditionalVariableNames)));
                    }
                }
            }
            foreach (var child in variableListSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, variableListSyntax, "unexpectedToken");
                }
            }
            Leave(variableListSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IVariableNameAtSyntax variableNameAtSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(variableNameAtSyntax, data.Parent, data.Property);
            if (variableNameAtSyntax.Name != null)
            {
                Notice(variableNameAtSyntax.Name, variableNameAtSyntax, nameof(IVariableNameAtSyntax.Name));
            }
            if (variableNameAtSyntax.AtKeyword != null)
            {
                Notice(variableNameAtSyntax.AtKeyword, variableNameAtSyntax, nameof(IVariableNameAtSyntax.AtKeyword));
            }
            if (variableNameAtSyntax.Address != null)
            {
                Notice(variableNameAtSyntax.Address, variableNameAtSyntax, nameof(IVariableNameAtSyntax.Address));
            }
            foreach (var child in variableNameAtSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, variableNameAtSyntax, "unexpectedToken");
                }
            }
            Leave(variableNameAtSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IWhileStatementSyntax whileStatementSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(whileStatementSyntax, data.Parent, data.Property);
            if (whileStatementSyntax.WhileKeyword != null)
            {
                Notice(whileStatementSyntax.WhileKeyword, whileStatementSyntax, nameof(IWhileStatementSyntax.WhileKeyword));
            }
            if (whileStatementSyntax.Condition != null)
            {
                whileStatementSyntax.Condition.Visit(this, (whileStatementSyntax, nameof(IWhileStatementSyntax.Condition)));
            }
            if (whileStatementSyntax.DoKeyword != null)
            {
                Notice(whileStatementSyntax.DoKeyword, whileStatementSyntax, nameof(IWhileStatementSyntax.DoKeyword));
            }
            if (whileStatementSyntax.Statements != null)
            {
                whileStatementSyntax.Statements.Visit(this, (whileStatementSyntax, nameof(IWhileStatementSyntax.Statements)));
            }
            if (whileStatementSyntax.EndWhileKeyword != null)
            {
                Notice(whileStatementSyntax.EndWhileKeyword, whileStatementSyntax, nameof(IWhileStatementSyntax.EndWhileKeyword));
            }
            foreach (var child in whileStatementSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, whileStatementSyntax, "unexpectedToken");
                }
            }
            Leave(whileStatementSyntax, data.Parent, data.Property);
        }
        public virtual void Accept(IXOrExpressionSyntax xOrExpressionSyntax, (ISyntaxNode Parent, string Property) data)
        {
            Enter(xOrExpressionSyntax, data.Parent, data.Property);
            if (xOrExpressionSyntax.Lhs != null)
            {
                xOrExpressionSyntax.Lhs.Visit(this, (xOrExpressionSyntax, nameof(IXOrExpressionSyntax.Lhs)));
            }
            if (xOrExpressionSyntax.XOrKeyword != null)
            {
                Notice(xOrExpressionSyntax.XOrKeyword, xOrExpressionSyntax, nameof(IXOrExpressionSyntax.XOrKeyword));
            }
            if (xOrExpressionSyntax.Rhs != null)
            {
                xOrExpressionSyntax.Rhs.Visit(this, (xOrExpressionSyntax, nameof(IXOrExpressionSyntax.Rhs)));
            }
            foreach (var child in xOrExpressionSyntax.Tokens)
            {
                if (child.IsUnexpected)
                {
                    Notice(child, xOrExpressionSyntax, "unexpectedToken");
                }
            }
            Leave(xOrExpressionSyntax, data.Parent, data.Property);
        }
    }
}
