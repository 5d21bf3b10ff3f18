using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using AX.Text;
using AX.ST.Syntax.Parser;
using AX.ST.Syntax.Tree;

namespace AX.ST.Syntax.Parser
{
    internal partial class STParserIEC61131SyntaxTreeBuilder: STParserIEC61131BaseVisitor<bool>
    {

        /******************************************************************************
         * generated methods
         ******************************************************************************/
        /// <summary>
        /// Visit a parse tree produced by the <c>superRule</c>
        /// labeled alternative in <see cref="STParserIEC61131.primaryExpression(int)"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitSuperExpression([NotNull] STParserIEC61131.SuperExpressionContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            SuperExpressionSyntax superTree = null;
            ISyntaxToken T0Tree = null;
            ISyntaxToken T1Tree = null;
            IIdentifierAccessSyntax identifierAccessTree = null;
            ISyntaxToken T3Tree = null;
            IParameterListSyntax parameterListTree = null;
            ISyntaxToken T5Tree = null;


            // --------------
            // terminal tokens
            // --------------
         if (context.T0 != null)
            {
                T0Tree = NewToken(context.T0);
            }
         if (context.T1 != null)
            {
                T1Tree = NewToken(context.T1);
            }
         if (context.T2 != null)
            {
                context.T2.Accept(this);
                identifierAccessTree = (IIdentifierAccessSyntax)ReturnTarget;
                ReturnTarget = null;
            }
         if (context.T3 != null)
            {
                T3Tree = NewToken(context.T3);
            }
         if (context.T4 != null)
            {
                context.T4.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorParameterListSyntax errTree = new ErrorParameterListSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T4);
                parameterListTree = (IParameterListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
         if (context.T5 != null)
            {
                T5Tree = NewToken(context.T5);
            }

            // --------------
            // tree
            // --------------
            superTree = new SuperExpressionSyntax(SourceText, T0Tree, T1Tree, identifierAccessTree, T3Tree, parameterListTree, T5Tree);
            AddErrors(superTree, context);
            ReturnTarget = superTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by the <c>thisRule</c>
        /// labeled alternative in <see cref="STParserIEC61131.primaryExpression(int)"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitThisAccess([NotNull] STParserIEC61131.ThisAccessContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            ThisAccessSyntax thisTree = null;
            ISyntaxToken T0Tree = null;


            // --------------
            // terminal tokens
            // --------------
         if (context.T0 != null)
            {
                T0Tree = NewToken(context.T0);
            }

            // --------------
            // tree
            // --------------
            thisTree = new ThisAccessSyntax(SourceText, T0Tree);
            AddErrors(thisTree, context);
            ReturnTarget = thisTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.arrayAccessIndexList"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitArrayAccessIndexList([NotNull] STParserIEC61131.ArrayAccessIndexListContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            ArrayAccessIndexListSyntax arrayAccessIndexListTree = null;
            IList<IArrayAccessIndexSyntax> arrayAccessIndexTree = new List<IArrayAccessIndexSyntax>();


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                arrayAccessIndexTree = (IList<IArrayAccessIndexSyntax>)ReturnTarget ?? arrayAccessIndexTree;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            arrayAccessIndexListTree = new ArrayAccessIndexListSyntax(SourceText, arrayAccessIndexTree);
            AddErrors(arrayAccessIndexListTree, context);
            ReturnTarget = arrayAccessIndexListTree;
            return default(bool);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_arrayAccessIndex"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitSubrule_arrayAccessIndex([NotNull] STParserIEC61131.Subrule_arrayAccessIndexContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            IList<IArrayAccessIndexSyntax> arrayAccessIndexStarTree = new List<IArrayAccessIndexSyntax>();
            IExpressionSyntax expressionPlusTree = null;
            ISyntaxToken commaStarTree = null;
            ArrayAccessIndexSyntax arrayAccessIndexTree;
            IReadOnlyList <ISyntaxToken> arrayAccessIndexErrorTokens;


            // --------------
            // element content
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T0);
                expressionPlusTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            arrayAccessIndexTree = new ArrayAccessIndexSyntax(SourceText, commaStarTree, expressionPlusTree);
            AddErrors(arrayAccessIndexTree, null);
            arrayAccessIndexStarTree.Add(arrayAccessIndexTree);

            // --------------
            // element content iteration preparation
            // --------------
           expressionPlusTree = null;

            // --------------
            // repetitive element content
            // --------------
            foreach (var subCtx in context.gen_repetitionSubCtx)
            {
                // --------------
                // terminal tokens
                // --------------
             if (subCtx.T1 != null)
                {
                    commaStarTree = NewToken(subCtx.T1);
                }

                // --------------
                // rule reference
                // --------------
             var expressionRuleCtx = subCtx.T2 as STParserIEC61131.ExpressionContext; 
             if (expressionRuleCtx != null)
                {
                    expressionRuleCtx.Accept(this);
                    if (ReturnTarget == null)
                    {
                        ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                        ReturnTarget = errTree;
                    }
                    AddErrors((SyntaxNode) ReturnTarget, expressionRuleCtx);
                    expressionPlusTree = (IExpressionSyntax)ReturnTarget;
                    ReturnTarget = null;
                }

                // --------------
                // tree
                // --------------
                arrayAccessIndexTree = new ArrayAccessIndexSyntax(SourceText, commaStarTree, expressionPlusTree);
                AddErrors(arrayAccessIndexTree, null);
                arrayAccessIndexStarTree.Add(arrayAccessIndexTree);

                // --------------
                // element content iteration preparation
                // --------------
                commaStarTree = null;
                expressionPlusTree = null;
            }

            // --------------
            // error tokens
            // --------------
            arrayAccessIndexErrorTokens = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)arrayAccessIndexStarTree);
            if (arrayAccessIndexErrorTokens != null)
            {
                ArrayAccessIndexSyntax errTree = new ArrayAccessIndexSyntax(SourceText, commaStarTree, expressionPlusTree);
                errTree.AddUnexpectedTokens(arrayAccessIndexErrorTokens);
                errTree.SetHasError(true);
                arrayAccessIndexStarTree.Add(errTree);
            }
            ReturnTarget = arrayAccessIndexStarTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by the <c>qualifiedEnumAccess</c>
        /// labeled alternative in <see cref="STParserIEC61131.primaryExpression(int)"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitQualifiedEnumAccess([NotNull] STParserIEC61131.QualifiedEnumAccessContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            QualifiedEnumAccessSyntax qualifiedEnumAccessTree = null;
            INamedTypeSyntax namedTypeTree = null;
            ISyntaxToken T1Tree = null;
            IIdentifierAccessSyntax identAccTree = null;


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorNamedTypeSyntax errTree = new ErrorNamedTypeSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T0);
                namedTypeTree = (INamedTypeSyntax)ReturnTarget;
                ReturnTarget = null;
            }
         if (context.T1 != null)
            {
                T1Tree = NewToken(context.T1);
            }
         if (context.T2 != null)
            {
                context.T2.Accept(this);
                identAccTree = (IIdentifierAccessSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            qualifiedEnumAccessTree = new QualifiedEnumAccessSyntax(SourceText, namedTypeTree, T1Tree, identAccTree);
            AddErrors(qualifiedEnumAccessTree, context);
            ReturnTarget = qualifiedEnumAccessTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.statementList"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitStatementList([NotNull] STParserIEC61131.StatementListContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            StatementListSyntax statementListTree = null;
            IList<IStatementPartSyntax> statementPartTree = new List<IStatementPartSyntax>();


            // --------------
            // rule reference - multiple
            // --------------
            foreach (STParserIEC61131.StatementPartContext currCtx in context.statementPart())
            {
                if (currCtx != null)
                {
                    currCtx.Accept(this);
                    var theReturn = ReturnTarget as IStatementPartSyntax;
                    if (theReturn != null)
                    {
                        statementPartTree.Add(theReturn);
                    }
                    ReturnTarget = null;
                }
            }

            // --------------
            // tree
            // --------------
            statementListTree = new StatementListSyntax(SourceText, statementPartTree);
            AddErrors(statementListTree, context);
            ReturnTarget = statementListTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.statementPart"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitStatementPart([NotNull] STParserIEC61131.StatementPartContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            StatementPartSyntax statementPartTree = null;
            IStatementSyntax statementTree = null;
            ISyntaxToken T1Tree = null;


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorStatementSyntax errTree = new ErrorStatementSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T0);
                statementTree = (IStatementSyntax)ReturnTarget;
                ReturnTarget = null;
            }
         if (context.T1 != null)
            {
                T1Tree = NewToken(context.T1);
            }

            // --------------
            // tree
            // --------------
            statementPartTree = new StatementPartSyntax(SourceText, statementTree, T1Tree);
            AddErrors(statementPartTree, context);
            ReturnTarget = statementPartTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.codeBody"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitCodeBody([NotNull] STParserIEC61131.CodeBodyContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            CodeBodySyntax codeBodyTree = null;
            IStatementListSyntax statementListTree = null;


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                statementListTree = (IStatementListSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            codeBodyTree = new CodeBodySyntax(SourceText, statementListTree);
            AddErrors(codeBodyTree, context);
            ReturnTarget = codeBodyTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by the <c>assignStatementRule</c>
        /// labeled alternative in <see cref="STParserIEC61131.statement"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitAssignStatement([NotNull] STParserIEC61131.AssignStatementContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            AssignStatementSyntax assignStatementTree = null;
            IExpressionSyntax leftValueTree = null;
            ISyntaxToken T1Tree = null;
            IExpressionSyntax rightValueTree = null;


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T0);
                leftValueTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
         if (context.T1 != null)
            {
                T1Tree = NewToken(context.T1);
            }
         if (context.T2 != null)
            {
                context.T2.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T2);
                rightValueTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            assignStatementTree = new AssignStatementSyntax(SourceText, leftValueTree, T1Tree, rightValueTree);
            AddErrors(assignStatementTree, context);
            ReturnTarget = assignStatementTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by the <c>unsafeAssignStatementRule</c>
        /// labeled alternative in <see cref="STParserIEC61131.statement"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitUnsafeAssignStatement([NotNull] STParserIEC61131.UnsafeAssignStatementContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            UnsafeAssignStatementSyntax unsafeAssignStatementTree = null;
            IExpressionSyntax leftValueTree = null;
            ISyntaxToken T1Tree = null;
            IExpressionSyntax rightValueTree = null;


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T0);
                leftValueTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
         if (context.T1 != null)
            {
                T1Tree = NewToken(context.T1);
            }
         if (context.T2 != null)
            {
                context.T2.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T2);
                rightValueTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            unsafeAssignStatementTree = new UnsafeAssignStatementSyntax(SourceText, leftValueTree, T1Tree, rightValueTree);
            AddErrors(unsafeAssignStatementTree, context);
            ReturnTarget = unsafeAssignStatementTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by the <c>assignmentAttemptStatementRule</c>
        /// labeled alternative in <see cref="STParserIEC61131.statement"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitAssignmentAttemptStatement([NotNull] STParserIEC61131.AssignmentAttemptStatementContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            AssignmentAttemptStatementSyntax assignmentAttemptStatementTree = null;
            IExpressionSyntax leftValueTree = null;
            ISyntaxToken T1Tree = null;
            IExpressionSyntax rightValueTree = null;


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T0);
                leftValueTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
         if (context.T1 != null)
            {
                T1Tree = NewToken(context.T1);
            }
         if (context.T2 != null)
            {
                context.T2.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T2);
                rightValueTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            assignmentAttemptStatementTree = new AssignmentAttemptStatementSyntax(SourceText, leftValueTree, T1Tree, rightValueTree);
            AddErrors(assignmentAttemptStatementTree, context);
            ReturnTarget = assignmentAttemptStatementTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by the <c>exprStatementRule</c>
        /// labeled alternative in <see cref="STParserIEC61131.statement"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitExpressionStatement([NotNull] STParserIEC61131.ExpressionStatementContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            ExpressionStatementSyntax expressionStatementTree = null;
            IExpressionSyntax expressionTree = null;


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T0);
                expressionTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            expressionStatementTree = new ExpressionStatementSyntax(SourceText, expressionTree);
            AddErrors(expressionStatementTree, context);
            ReturnTarget = expressionStatementTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by the <c>emptyStatementRule</c>
        /// labeled alternative in <see cref="STParserIEC61131.statement"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitEmptyStatement([NotNull] STParserIEC61131.EmptyStatementContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            EmptyStatementSyntax emptyStatementTree = null;
            ISyntaxToken T0Tree = null;


            // --------------
            // terminal tokens
            // --------------
         if (context.T0 != null)
            {
                T0Tree = NewToken(context.T0);
            }

            // --------------
            // tree
            // --------------
            emptyStatementTree = new EmptyStatementSyntax(SourceText, T0Tree);
            AddErrors(emptyStatementTree, context);
            ReturnTarget = emptyStatementTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by the <c>asmStatementRule</c>
        /// labeled alternative in <see cref="STParserIEC61131.statement"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitAsmStatement([NotNull] STParserIEC61131.AsmStatementContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            AsmStatementSyntax asmStatementTree = null;
            ISyntaxToken T0Tree = null;
            ISyntaxToken T1Tree = null;
            ISyntaxToken T2Tree = null;
            ISyntaxToken T3Tree = null;
            ISyntaxToken T4Tree = null;
            ISyntaxToken T5Tree = null;


            // --------------
            // terminal tokens
            // --------------
         if (context.T0 != null)
            {
                T0Tree = NewToken(context.T0);
            }
         if (context.T1 != null)
            {
                T1Tree = NewToken(context.T1);
            }
         if (context.T2 != null)
            {
                T2Tree = NewToken(context.T2);
            }
         if (context.T3 != null)
            {
                T3Tree = NewToken(context.T3);
            }
         if (context.T4 != null)
            {
                T4Tree = NewToken(context.T4);
            }
         if (context.T5 != null)
            {
                T5Tree = NewToken(context.T5);
            }

            // --------------
            // tree
            // --------------
            asmStatementTree = new AsmStatementSyntax(SourceText, T0Tree, T1Tree, T2Tree, T3Tree, T4Tree, T5Tree);
            AddErrors(asmStatementTree, context);
            ReturnTarget = asmStatementTree;
            return default(bool);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.callParamAssignmentLhs"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitCallParamAssignmentLhs([NotNull] STParserIEC61131.CallParamAssignmentLhsContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            CallParamAssignmentLhsSyntax callParamAssignmentLhsTree = null;
            ISyntaxToken T0Tree = null;


            // --------------
            // terminal tokens
            // --------------
         if (context.T0 != null)
            {
                T0Tree = NewToken(context.T0);
            }

            // --------------
            // tree
            // --------------
            callParamAssignmentLhsTree = new CallParamAssignmentLhsSyntax(SourceText, T0Tree);
            AddErrors(callParamAssignmentLhsTree, context);
            ReturnTarget = callParamAssignmentLhsTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.namedParamList"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitNamedParamList([NotNull] STParserIEC61131.NamedParamListContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            NamedParamListSyntax namedParamListTree = null;
            IList<IParameterAssignmentSyntax> parameterAssignmentTree = new List<IParameterAssignmentSyntax>();


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                parameterAssignmentTree = (IList<IParameterAssignmentSyntax>)ReturnTarget ?? parameterAssignmentTree;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            namedParamListTree = new NamedParamListSyntax(SourceText, parameterAssignmentTree);
            AddErrors(namedParamListTree, context);
            ReturnTarget = namedParamListTree;
            return default(bool);
        }

        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.subrule_parameterAssignment"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitSubrule_parameterAssignment([NotNull] STParserIEC61131.Subrule_parameterAssignmentContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            IList<IParameterAssignmentSyntax> parameterAssignmentStarTree = new List<IParameterAssignmentSyntax>();
            ICallParamAssignmentLhsSyntax callParamAssignmentLhsOptionalTree = null;
            ISyntaxToken T1Tree = null;
            ISyntaxToken T2Tree = null;
            IExpressionSyntax expressionQuestionTree = null;
            ISyntaxToken nestedSubrule1CommaStarTree = null;
            ParameterAssignmentSyntax parameterAssignmentTree;
            IReadOnlyList <ISyntaxToken> parameterAssignmentErrorTokens;


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                callParamAssignmentLhsOptionalTree = (ICallParamAssignmentLhsSyntax)ReturnTarget;
                ReturnTarget = null;
            }
         if (context.T1 != null)
            {
                T1Tree = NewToken(context.T1);
            }
         if (context.T2 != null)
            {
                T2Tree = NewToken(context.T2);
            }
         if (context.T3 != null)
            {
                context.T3.Accept(this);
                if (ReturnTarget == null)
                {
                    ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errTree;
                }
                AddErrors((SyntaxNode) ReturnTarget, context.T3);
                expressionQuestionTree = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            parameterAssignmentTree = new ParameterAssignmentSyntax(SourceText, nestedSubrule1CommaStarTree, callParamAssignmentLhsOptionalTree, T1Tree, T2Tree, expressionQuestionTree);
            AddErrors(parameterAssignmentTree, null);
            parameterAssignmentStarTree.Add(parameterAssignmentTree);

            // --------------
            // element content iteration preparation
            // --------------
           callParamAssignmentLhsOptionalTree = null;
            T1Tree = null;
            T2Tree = null;
            expressionQuestionTree = null;

            // --------------
            // repetitive element content
            // --------------
            foreach (var subCtx in context.gen_repetitionSubCtx)
            {
                // --------------
                // terminal tokens
                // --------------
             if (subCtx.T4 != null)
                {
                    nestedSubrule1CommaStarTree = NewToken(subCtx.T4);
                }
                // --------------
                // rule reference
                // --------------
             var callParamAssignmentLhsRuleCtx = subCtx.T5 as STParserIEC61131.CallParamAssignmentLhsContext; 
             if (callParamAssignmentLhsRuleCtx != null)
                {
                    callParamAssignmentLhsRuleCtx.Accept(this);
                    callParamAssignmentLhsOptionalTree = (ICallParamAssignmentLhsSyntax)ReturnTarget;
                    ReturnTarget = null;
                }

                // --------------
                // terminal tokens
                // --------------
             if (subCtx.T6 != null)
                {
                    T1Tree = NewToken(subCtx.T6);
                }
             if (subCtx.T7 != null)
                {
                    T2Tree = NewToken(subCtx.T7);
                }
                // --------------
                // rule reference
                // --------------
             var expressionRuleCtx = subCtx.T8 as STParserIEC61131.ExpressionContext; 
             if (expressionRuleCtx != null)
                {
                    expressionRuleCtx.Accept(this);
                    if (ReturnTarget == null)
                    {
                        ErrorExpressionSyntax errTree = new ErrorExpressionSyntax(SourceText);
                        ReturnTarget = errTree;
                    }
                    AddErrors((SyntaxNode) ReturnTarget, expressionRuleCtx);
                    expressionQuestionTree = (IExpressionSyntax)ReturnTarget;
                    ReturnTarget = null;
                }

                // --------------
                // tree
                // --------------
                parameterAssignmentTree = new ParameterAssignmentSyntax(SourceText, nestedSubrule1CommaStarTree, callParamAssignmentLhsOptionalTree, T1Tree, T2Tree, expressionQuestionTree);
                AddErrors(parameterAssignmentTree, null);
                parameterAssignmentStarTree.Add(parameterAssignmentTree);

                // --------------
                // element content iteration preparation
                // --------------
                nestedSubrule1CommaStarTree = null;
                callParamAssignmentLhsOptionalTree = null;
                T1Tree = null;
                T2Tree = null;
                expressionQuestionTree = null;
            }

            // --------------
            // error tokens
            // --------------
            parameterAssignmentErrorTokens = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)parameterAssignmentStarTree);
            if (parameterAssignmentErrorTokens != null)
            {
                ParameterAssignmentSyntax errTree = new ParameterAssignmentSyntax(SourceText, nestedSubrule1CommaStarTree, callParamAssignmentLhsOptionalTree, T1Tree, T2Tree, expressionQuestionTree);
                errTree.AddUnexpectedTokens(parameterAssignmentErrorTokens);
                errTree.SetHasError(true);
                parameterAssignmentStarTree.Add(errTree);
            }
            ReturnTarget = parameterAssignmentStarTree;
            return default(bool);
        }
        
        /// <summary>
        /// Visit a parse tree produced by <see cref="STParserIEC61131.unnamedParamList"/>.
        /// </summary>
        /// <param name="context">The parse tree.</param>
        /// <return>The visitor result.</return>
        public override bool VisitUnnamedParamList([NotNull] STParserIEC61131.UnnamedParamListContext context)
        {
            // IMPORTANT! Exactly one visitor call must be made per method-call-pair Visit(Tree) [... recursive descent ...] Return(Tree. 
            // We need a way to return a value from visitors. 
            // We do this by setting this field inside visit methods and the calling code will then read the field after the visit is compleated.
            if (ReturnTarget != null)
            {
                    throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
        
            if (IsEmpty(context))
            {
                return default(bool);
            }

            UnnamedParamListSyntax unnamedParamListTree = null;
            IList<IArgumentExpressionSyntax> argumentExpressionTree = new List<IArgumentExpressionSyntax>();


            // --------------
            // rule reference
            // --------------
         if (context.T0 != null)
            {
                context.T0.Accept(this);
                argumentExpressionTree = (IList<IArgumentExpressionSyntax>)ReturnTarget ?? argumentExpressionTree;
                ReturnTarget = null;
            }

            // --------------
            // tree
            // --------------
            unnamedParamListTree = new UnnamedParamListSyntax(SourceText, argumentExpressionTree);
            AddErrors(unnamedParamListTree, context);
            ReturnTarget = unnamedParamListTree;
            return default(bool);
        }
    }
}
