/*
 * Builds syntax tree nodes for Structured Text control statements (IF/ELSIF/ELSE, CASE with its
 * selections, labels and ranges, FOR, WHILE, REPEAT, CONTINUE, EXIT, RETURN) and for the
 * comma-style argument and case-label subrules, from ANTLR parse contexts. Every Visit method
 * requires the shared ReturnTarget field to be null on entry. It visits each child through Accept,
 * reads the child's node from ReturnTarget and clears the field at once, then leaves its own node
 * there for the caller; the bool return is always false. A missing expression child is replaced by
 * an error expression, while a missing statement list, case list or assignment stays null. The
 * list subrules hand back an IList, with leftover tokens attached to a trailing error element.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Antlr4.Runtime;
using Antlr4.Runtime.Tree;
using AX.Text;
using AX.ST.Syntax.Tree;

namespace AX.ST.Syntax.Parser
{
    internal partial class STParserIEC61131SyntaxTreeBuilder : STParserIEC61131BaseVisitor<bool>
    {
        /// <summary>
        /// Suppresses style rule IDE0060 (unused parameter) for this override; the same attribute
        /// stands before each visitor method below.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitSubrule_argumentExpression(STParserIEC61131.Subrule_argumentExpressionContext context)
        {
            // Entry invariant: the previous child visit must have consumed and cleared
            // ReturnTarget. A leftover value would let one node's result be mistaken for
            // another's, so the method throws instead of continuing.
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            // An empty context yields no node. The method returns with ReturnTarget still null,
            // which the calling visitor then either replaces with an error expression or skips,
            // depending on the child kind.
            if (IsEmpty(context))
                return false;
        
            // The result is a flat list with one ArgumentExpressionSyntax per argument, each
            // pairing the token that precedes it with its expression.
            IList<IArgumentExpressionSyntax> result = new List<IArgumentExpressionSyntax>();
            // Terminal nodes l'array
            IExpressionSyntax aexpression = null;
            // nonterm + nonoptionals l'array
            ISyntaxToken aassignToken = null;
            // T0 is the leading expression. For input "a, b" it is a, and the repetition loop
            // below supplies b.
            if (context.T0 != null)
            {
                context.T0.Accept(this);
                // A child visit that produced nothing is replaced by an error expression, so the
                // first argument holds an expression node whenever T0 exists.
                if (ReturnTarget == null)
                {
                    var errorElement = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                // Errors recorded on the T0 parse context are attached to whichever node now
                // stands for it, real or error.
                AddErrors((SyntaxNode)ReturnTarget, context.T0);
                aexpression = (IExpressionSyntax)ReturnTarget;
                // Clearing here restores the entry invariant checked by the next visitor that
                // runs.
                ReturnTarget = null;
            }
            
            {
                // The first element always gets a null token because nothing precedes the leading
                // expression. It is added even when T0 is absent, so the list is never empty once
                // this point is reached.
                ArgumentExpressionSyntax listElement;
                // T1 is a nonoptional subrule
                listElement = new ArgumentExpressionSyntax(SourceText, aassignToken, aexpression);
                AddErrors(listElement, null);
                result.Add(listElement);
                // Resetting both locals stops a token or expression from one element leaking into
                // the next.
                aassignToken = null;
                aexpression = null;
                
            }
            // Each repetition sub-context holds a token T1 and an expression T2. For "a, b, c"
            // there are two iterations after the leading element, giving three elements in all.
            foreach (var subContext in context.gen_repetitionSubCtx)
            {
                if (subContext.T1 != null)
                {
                    aassignToken = NewToken(subContext.T1);
                }
                // The type pattern both handles an absent T2 and narrows it to an
                // ExpressionContext before it is visited.
                if (subContext.T2 is STParserIEC61131.ExpressionContext iaexpression)
                {
                    iaexpression.Accept(this);
                    if (ReturnTarget == null)
                    {
                        var errorElement = new ErrorExpressionSyntax(SourceText);
                        ReturnTarget = errorElement;
                    }
                    AddErrors((SyntaxNode)ReturnTarget, iaexpression);
                    aexpression = (IExpressionSyntax)ReturnTarget;
                    ReturnTarget = null;
                }
                
                
                // An element is appended on every iteration even if T1 or T2 is missing, so
                // repetitions and elements stay in one-to-one order.
                ArgumentExpressionSyntax listElement;
                // element is not optional
                listElement = new ArgumentExpressionSyntax(SourceText, aassignToken, aexpression);
                AddErrors(listElement, null);
                result.Add(listElement);
                aassignToken = null;
                aexpression = null;
                
            }
            // Union 1. append any remaining terminal nodes as unexpected tokens at the last element or error element
            IReadOnlyList<ISyntaxToken> unexpectedTokensInFrontOf1;
            // Terminal nodes that could not be placed into the existing elements come back as a
            // token list; null means nothing was left over.
            unexpectedTokensInFrontOf1 = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)result);
            if (unexpectedTokensInFrontOf1 != null)
            {
                // Both locals are null here because every loop iteration clears them. This
                // trailing element therefore carries only the leftover tokens and is flagged as
                // erroneous.
                var listElement = new ArgumentExpressionSyntax(SourceText, aassignToken, aexpression);
                listElement.AddUnexpectedTokens(unexpectedTokensInFrontOf1);
                listElement.SetHasError(true);
                result.Add(listElement);
            }
            
            // The list itself, not a single node, is the result, so the caller must cast
            // ReturnTarget to the list type.
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds IF cond THEN body {ELSIF ...} [ELSE ...] END_IF. Every part is optional in the
        /// parse context, so partly typed input still yields a node whose absent parts are null.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitConditionalStatement(STParserIEC61131.ConditionalStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            ConditionalStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordIf = null;
            IExpressionSyntax aif = null;
            ISyntaxToken akeywordThen = null;
            IStatementListSyntax azeroOrOneStatements = null;
            // ELSIF branches accumulate in source order. An IF with no ELSIF gets an empty list,
            // not null.
            IList<IElsifStatementSyntax> aelsifStatement = new List<IElsifStatementSyntax>();
            IElseStatementSyntax aelseStatement = null;
            ISyntaxToken akeywordEndIf = null;
            if (context.T0 != null)
            {
                // A keyword is wrapped with NewToken only when the parser matched it; an absent
                // keyword stays null in the node.
                akeywordIf = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                // The condition follows the same error-substitution rule as every expression here:
                // no result becomes an ErrorExpressionSyntax carrying the child's errors.
                context.T1.Accept(this);
                if (ReturnTarget == null)
                {
                    var errorElement = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T1);
                aif = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T2 != null)
            {
                akeywordThen = NewToken(context.T2);
            }
            if (context.T3 != null)
            {
                // The THEN body is taken as it comes. Unlike the condition, a null body is not
                // replaced by an error node.
                context.T3.Accept(this);
                azeroOrOneStatements = (IStatementListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            // Each ELSIF context is visited in turn. A branch whose visit left ReturnTarget null,
            // for example an empty context, is dropped rather than stored as null.
            foreach (var zeroOrMoreStatements in context.elsifStatement())
            {
                if (zeroOrMoreStatements != null)
                {
                    var element = zeroOrMoreStatements;
                    element.Accept(this);
                    if ((IElsifStatementSyntax)ReturnTarget != null)
                        aelsifStatement.Add((IElsifStatementSyntax)ReturnTarget);
                    ReturnTarget = null;
                }
            }
            if (context.T5 != null)
            {
                // The optional ELSE branch is built by VisitElseStatement and read back as
                // IElseStatementSyntax.
                context.T5.Accept(this);
                aelseStatement = (IElseStatementSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T6 != null)
            {
                akeywordEndIf = NewToken(context.T6);
            }
            
            // Union 0. Could not find matching subrule
            result = new ConditionalStatementSyntax(SourceText, akeywordIf, aif, akeywordThen, azeroOrOneStatements, aelsifStatement, aelseStatement, akeywordEndIf);
            // Errors on the whole IF context are attached only after all children are built, so
            // they land on the finished node.
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds one ELSIF branch with its keyword, condition, THEN token and body;
        /// VisitConditionalStatement collects these into its list.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitElsifStatement(STParserIEC61131.ElsifStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            ElsifStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordElsif = null;
            IExpressionSyntax aif = null;
            ISyntaxToken akeywordThen = null;
            IStatementListSyntax azeroOrOneStatements = null;
            if (context.T0 != null)
            {
                akeywordElsif = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                // A missing or empty ELSIF condition becomes an error expression, matching the IF
                // condition handling.
                context.T1.Accept(this);
                if (ReturnTarget == null)
                {
                    var errorElement = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T1);
                aif = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T2 != null)
            {
                akeywordThen = NewToken(context.T2);
            }
            if (context.T3 != null)
            {
                // The branch body may be null, e.g. for "ELSIF x THEN" followed directly by the
                // next branch.
                context.T3.Accept(this);
                azeroOrOneStatements = (IStatementListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            
            // Union 0. Could not find matching subrule
            result = new ElsifStatementSyntax(SourceText, akeywordElsif, aif, akeywordThen, azeroOrOneStatements);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds an ELSE branch from its keyword and optional body. Both IF and CASE read this
        /// node as IElseStatementSyntax.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitElseStatement(STParserIEC61131.ElseStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            ElseStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordElse = null;
            IStatementListSyntax azeroOrOneStatements = null;
            if (context.T0 != null)
            {
                akeywordElse = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                // A null body is kept as null; no error node is substituted for statement lists.
                context.T1.Accept(this);
                azeroOrOneStatements = (IStatementListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            
            // Union 0. Could not find matching subrule
            result = new ElseStatementSyntax(SourceText, akeywordElse, azeroOrOneStatements);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds CASE selector OF selections [ELSE ...] END_CASE, with selections in source order
        /// and every part optional.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitCaseStatement(STParserIEC61131.CaseStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            CaseStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordCase = null;
            IExpressionSyntax aexpression = null;
            ISyntaxToken akeywordOf = null;
            IList<ICaseSelectionSyntax> acaseSelection = new List<ICaseSelectionSyntax>();
            IElseStatementSyntax azeroOrOneElseStatement = null;
            ISyntaxToken akeywordEndCase = null;
            if (context.T0 != null)
            {
                akeywordCase = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                // The selector expression falls back to an error expression, the same way as IF
                // and WHILE conditions.
                context.T1.Accept(this);
                if (ReturnTarget == null)
                {
                    var errorElement = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T1);
                aexpression = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T2 != null)
            {
                akeywordOf = NewToken(context.T2);
            }
            // Each selection is visited in order; selections whose visit produced nothing are
            // skipped, so the list holds only real nodes.
            foreach (var zeroOrMoreStatements in context.caseSelection())
            {
                if (zeroOrMoreStatements != null)
                {
                    var element = zeroOrMoreStatements;
                    element.Accept(this);
                    if ((ICaseSelectionSyntax)ReturnTarget != null)
                        acaseSelection.Add((ICaseSelectionSyntax)ReturnTarget);
                    ReturnTarget = null;
                }
            }
            if (context.T4 != null)
            {
                // T4 is the optional ELSE part, handled by VisitElseStatement.
                context.T4.Accept(this);
                azeroOrOneElseStatement = (IElseStatementSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T5 != null)
            {
                akeywordEndCase = NewToken(context.T5);
            }
            
            // Union 0. Could not find matching subrule
            result = new CaseStatementSyntax(SourceText, akeywordCase, aexpression, akeywordOf, acaseSelection, azeroOrOneElseStatement, akeywordEndCase);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds one "labels : statements" entry of a CASE. The labels come from VisitCaseList,
        /// and the statements may be null when a label has no body.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitCaseSelection(STParserIEC61131.CaseSelectionContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            CaseSelectionSyntax result = default;
            // Terminal nodes l'array
            ICaseListSyntax acaseList = null;
            ISyntaxToken acolon = null;
            IStatementListSyntax aoptionalStatements = null;
            if (context.T0 != null)
            {
                context.T0.Accept(this);
                // An absent or empty label list leaves acaseList null; no error substitute is
                // created.
                acaseList = (ICaseListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T1 != null)
            {
                acolon = NewToken(context.T1);
            }
            if (context.T2 != null)
            {
                context.T2.Accept(this);
                aoptionalStatements = (IStatementListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            
            // Union 0. Could not find matching subrule
            result = new CaseSelectionSyntax(SourceText, acaseList, acolon, aoptionalStatements);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Wraps the comma-separated label list of one case selection in a CaseListSyntax.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitCaseList(STParserIEC61131.CaseListContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            CaseListSyntax result = default;
            // Terminal nodes l'array
            IList<ICommaCaseListElemSyntax> cases = new List<ICommaCaseListElemSyntax>();
            if (context.T0 != null)
            {
                context.T0.Accept(this);
                // If the subrule produced nothing, the empty list created above is kept, so
                // CaseListSyntax never receives a null list.
                cases = (IList<ICommaCaseListElemSyntax>)ReturnTarget ?? cases;
                ReturnTarget = null;
            }
            
            // Union 0. Could not find matching subrule
            result = new CaseListSyntax(SourceText, cases);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Uses the same list scheme as the argument subrule. The first label has no comma, and
        /// each later one pairs its comma with its label, so "1, 3..5" yields two elements, the
        /// second holding the comma token.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitSubrule_commaCaseListElem(STParserIEC61131.Subrule_commaCaseListElemContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            IList<ICommaCaseListElemSyntax> result = new List<ICommaCaseListElemSyntax>();
            // Terminal nodes l'array
            ICaseListElemSyntax acaseListElem = null;
            // nonterm + nonoptionals l'array
            ISyntaxToken acomma = null;
            if (context.T0 != null)
            {
                context.T0.Accept(this);
                // Unlike expressions, a missing label stays null here; no error node is
                // substituted.
                acaseListElem = (ICaseListElemSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            
            {
                CommaCaseListElemSyntax listElement;
                // T1 is a nonoptional subrule
                listElement = new CommaCaseListElemSyntax(SourceText, acomma, acaseListElem);
                AddErrors(listElement, null);
                result.Add(listElement);
                acomma = null;
                acaseListElem = null;
                
            }
            foreach (var subContext in context.gen_repetitionSubCtx)
            {
                if (subContext.T1 != null)
                {
                    acomma = NewToken(subContext.T1);
                }
                // The type pattern narrows T2 to a CaseListElemContext and skips the visit when it
                // is absent.
                if (subContext.T2 is STParserIEC61131.CaseListElemContext iacaseListElem)
                {
                    iacaseListElem.Accept(this);
                    acaseListElem = (ICaseListElemSyntax)ReturnTarget;
                    ReturnTarget = null;
                }
                
                
                CommaCaseListElemSyntax listElement;
                // element is not optional
                listElement = new CommaCaseListElemSyntax(SourceText, acomma, acaseListElem);
                AddErrors(listElement, null);
                result.Add(listElement);
                acomma = null;
                acaseListElem = null;
                
            }
            // Union 1. append any remaining terminal nodes as unexpected tokens at the last element or error element
            IReadOnlyList<ISyntaxToken> unexpectedTokensInFrontOf1;
            // Leftover terminal nodes come back as a token list, or null when every token was
            // placed.
            unexpectedTokensInFrontOf1 = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)result);
            if (unexpectedTokensInFrontOf1 != null)
            {
                // acomma and acaseListElem are null after the loop's resets, so this element holds
                // only the unexpected tokens and is marked as having an error.
                var listElement = new CommaCaseListElemSyntax(SourceText, acomma, acaseListElem);
                listElement.AddUnexpectedTokens(unexpectedTokensInFrontOf1);
                listElement.SetHasError(true);
                result.Add(listElement);
            }
            
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds one case label, either a single value or a range. T0 is the lower or only value,
        /// T1 the range token and T2 the upper bound: for "3..5" all three are set, for "7" only
        /// T0.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitCaseListElem(STParserIEC61131.CaseListElemContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            CaseListElemSyntax result = default;
            // Terminal nodes l'array
            IPrimaryExpressionSyntax acase = null;
            ISyntaxToken ARANGE = null;
            IPrimaryExpressionSyntax azeroOrOneCase = null;
            if (context.T0 != null)
            {
                context.T0.Accept(this);
                if (ReturnTarget == null)
                {
                    // A missing value becomes an ErrorPrimaryExpressionSyntax, matching the
                    // primary-expression type the label node holds.
                    var errorElement = new ErrorPrimaryExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T0);
                acase = (IPrimaryExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T1 != null)
            {
                ARANGE = NewToken(context.T1);
            }
            if (context.T2 != null)
            {
                context.T2.Accept(this);
                if (ReturnTarget == null)
                {
                    // The upper bound gets the same substitute, but only when T2 exists; a plain
                    // label keeps azeroOrOneCase null.
                    var errorElement = new ErrorPrimaryExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T2);
                azeroOrOneCase = (IPrimaryExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            
            // Union 0. Could not find matching subrule
            result = new CaseListElemSyntax(SourceText, acase, ARANGE, azeroOrOneCase);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds a CONTINUE node from its keyword. The node is created even when the keyword is
        /// null, so the context's errors still have a node to attach to.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitContinueStatement(STParserIEC61131.ContinueStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            ContinueStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordContinue = null;
            if (context.T0 != null)
            {
                akeywordContinue = NewToken(context.T0);
            }
            
            // Union 0. Could not find matching subrule
            result = new ContinueStatementSyntax(SourceText, akeywordContinue);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds an EXIT node from its single keyword, with the same shape as CONTINUE.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitExitStatement(STParserIEC61131.ExitStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            ExitStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordExit = null;
            if (context.T0 != null)
            {
                akeywordExit = NewToken(context.T0);
            }
            
            // Union 0. Could not find matching subrule
            result = new ExitStatementSyntax(SourceText, akeywordExit);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds a RETURN node from its keyword alone; no return value expression is read from the
        /// context.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitReturnStatement(STParserIEC61131.ReturnStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            ReturnStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordReturn = null;
            if (context.T0 != null)
            {
                akeywordReturn = NewToken(context.T0);
            }
            
            // Union 0. Could not find matching subrule
            result = new ReturnStatementSyntax(SourceText, akeywordReturn);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds FOR init TO last [BY step] DO body END_FOR. When the BY part is absent, both
        /// akeywordBy and by stay null.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitForStatement(STParserIEC61131.ForStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            ForStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordFor = null;
            IAssignStatementSyntax initialization = null;
            ISyntaxToken akeywordTo = null;
            IExpressionSyntax last = null;
            ISyntaxToken akeywordBy = null;
            IExpressionSyntax by = null;
            ISyntaxToken akeywordDo = null;
            IStatementListSyntax zeroOrMoreStatements = null;
            ISyntaxToken akeywordEndFor = null;
            if (context.T0 != null)
            {
                akeywordFor = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                // The initialization is cast to IAssignStatementSyntax and stays null if absent;
                // no error substitute is made for it.
                context.T1.Accept(this);
                initialization = (IAssignStatementSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T2 != null)
            {
                akeywordTo = NewToken(context.T2);
            }
            if (context.T3 != null)
            {
                // The TO bound falls back to an error expression when its visit yields nothing.
                context.T3.Accept(this);
                if (ReturnTarget == null)
                {
                    var errorElement = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T3);
                last = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T4 != null)
            {
                akeywordBy = NewToken(context.T4);
            }
            if (context.T5 != null)
            {
                // The step is visited only when T5 exists. Only a present but empty step becomes
                // an error expression; an omitted BY remains null.
                context.T5.Accept(this);
                if (ReturnTarget == null)
                {
                    var errorElement = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T5);
                by = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T6 != null)
            {
                akeywordDo = NewToken(context.T6);
            }
            if (context.T7 != null)
            {
                // The loop body may be null, for example in "FOR i := 1 TO 3 DO END_FOR".
                context.T7.Accept(this);
                zeroOrMoreStatements = (IStatementListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T8 != null)
            {
                akeywordEndFor = NewToken(context.T8);
            }
            
            // Union 0. Could not find matching subrule
            result = new ForStatementSyntax(SourceText, akeywordFor, initialization, akeywordTo, last, akeywordBy, by, akeywordDo, zeroOrMoreStatements, akeywordEndFor);
            // Context-level errors go on the finished FOR node after all children are built.
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds WHILE cond DO body END_WHILE. The condition gets an error substitute, while the
        /// body may stay null.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitWhileStatement(STParserIEC61131.WhileStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            WhileStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordWhile = null;
            IExpressionSyntax aexpression = null;
            ISyntaxToken akeywordDo = null;
            IStatementListSyntax zeroOrMoreStatements = null;
            ISyntaxToken akeywordEndWhile = null;
            if (context.T0 != null)
            {
                akeywordWhile = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                context.T1.Accept(this);
                if (ReturnTarget == null)
                {
                    var errorElement = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T1);
                aexpression = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T2 != null)
            {
                akeywordDo = NewToken(context.T2);
            }
            if (context.T3 != null)
            {
                // The body list is read directly, so an empty WHILE body yields a null statement
                // list.
                context.T3.Accept(this);
                zeroOrMoreStatements = (IStatementListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T4 != null)
            {
                akeywordEndWhile = NewToken(context.T4);
            }
            
            // Union 0. Could not find matching subrule
            result = new WhileStatementSyntax(SourceText, akeywordWhile, aexpression, akeywordDo, zeroOrMoreStatements, akeywordEndWhile);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }

        /// <summary>
        /// Builds REPEAT body UNTIL cond END_REPEAT. Children are visited in source order, with the
        /// body before the condition.
        /// </summary>
        [SuppressMessage("Style", "IDE0060")]
        public override bool VisitRepeatStatement(STParserIEC61131.RepeatStatementContext context)
        {
            if (ReturnTarget != null)
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
        
            RepeatStatementSyntax result = default;
            // Terminal nodes l'array
            ISyntaxToken akeywordRepeat = null;
            IStatementListSyntax zeroOrMoreStatements = null;
            ISyntaxToken akeywordUntil = null;
            IExpressionSyntax untilExpression = null;
            ISyntaxToken akeywordEnd_repeat = null;
            if (context.T0 != null)
            {
                akeywordRepeat = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                context.T1.Accept(this);
                // A null body is accepted; only the UNTIL expression gets an error substitute.
                zeroOrMoreStatements = (IStatementListSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T2 != null)
            {
                akeywordUntil = NewToken(context.T2);
            }
            if (context.T3 != null)
            {
                // The UNTIL condition falls back to an error expression carrying T3's errors.
                context.T3.Accept(this);
                if (ReturnTarget == null)
                {
                    var errorElement = new ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorElement;
                }
                AddErrors((SyntaxNode)ReturnTarget, context.T3);
                untilExpression = (IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T4 != null)
            {
                akeywordEnd_repeat = NewToken(context.T4);
            }
            
            // Union 0. Could not find matching subrule
            result = new RepeatStatementSyntax(SourceText, akeywordRepeat, zeroOrMoreStatements, akeywordUntil, untilExpression, akeywordEnd_repeat);
            AddErrors(result, context);
            ReturnTarget = result;
            return false;
        }
    



        /// <summary>
        /// Collects the direct children that ANTLR inserted as error nodes and converts each into
        /// an unexpected token. It returns null rather than an empty list when the context is empty
        /// or has no such child.
        /// </summary>
        private IReadOnlyList<ISyntaxToken> GetUnexpectedTokens(ParserRuleContext context)
        {
            if (IsEmpty(context))
                return null;

            // The list is allocated lazily on the first match, so the common error-free case
            // allocates nothing.
            var list = default(List<ISyntaxToken>);
            var children = context.children;
            var childrenCount = children.Count;
            for (var i = 0; i < childrenCount; i++)
            {
                // Only direct children are scanned. Type > 0 excludes EOF (-1) and the invalid
                // type 0, and TokenIndex > -1 excludes tokens with no position in the token
                // stream.
                if (children[i] is IErrorNode terminalNode
                    && terminalNode.Symbol != null && terminalNode.Symbol.Type > 0 && terminalNode.Symbol.TokenIndex > -1)
                {
                    list = list ?? new List<ISyntaxToken>();
                    list.Add(NewUnexpectedToken(terminalNode.Symbol));
                }
            }

            return list;
        }

        /// <summary>
        /// Reports whether any token of the node is flagged as missing. Null token slots, such as
        /// absent optional keywords, are skipped.
        /// </summary>
        private bool NodeHasMissingTokens(ISyntaxNode node)
        {
            foreach (var token in node.Tokens)
            {
                // Returns on the first missing token found; a node with no tokens yields false.
                if (token != null && token.IsMissing)
                    return true;
            }

            return false;
        }
    }
}
