/*
 * Binds the statement list of one POU into semantic instructions, converting values and conditions
 * to the types they must have and reporting statements that do not fit. BindBody resets the shared
 * state, binds the body through BindStatements, and then, if
 * SemanticOptions.WarnNotAssignedOutputs is set, warns about outputs that were never written. Each
 * statement goes through the switch in BindStatement. Every written target passes through
 * BindStorage, which checks that it can be assigned and records the variables of the current POU
 * in assignedOutputs. Loop bodies are bound through BindLoopBody, which raises loopDepth so that
 * EXIT and CONTINUE can tell whether they stand inside a loop.
 */
using System.Collections.Generic;
using System.Linq;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Model.Declarations;
using AX.ST.Semantic.Model.Declarations.Types;
using AX.ST.Syntax.Tree;
using AX.Text;
using AX.Text.Diagnostics;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// The statements.
    /// </summary>
    internal sealed partial class Binder
    {
        /// <summary>
        /// Variables of the current POU written by any target bound through BindStorage; it holds
        /// every such variable, not just outputs, and BindBody picks the outputs out of it.
        /// </summary>
        private readonly HashSet<VariableDeclaration> assignedOutputs = new();

        /// <summary>
        /// Number of WHILE, REPEAT and FOR bodies enclosing the statement being bound; 0 means the
        /// statement is outside any loop.
        /// </summary>
        private int loopDepth;

        private void BindBody(PouSyntax item)
        {
            // Both fields are shared by every body the binder binds, so state left by the previous
            // POU must not carry into this one.
            assignedOutputs.Clear();
            loopDepth = 0;
            var statements = item.Body?.Statements;
            // A POU without a body gets an empty instruction list at the POU's own location.
            item.Pou.Instructions = statements == null ? new InstructionList(item.Pou.Location) : BindStatements(statements);
            // The check runs only when the option is set and a body exists; a POU with no body
            // gets no warnings.
            if ((options & SemanticOptions.WarnNotAssignedOutputs) == 0 || item.Body == null)
            {
                return;
            }

            // An output formal that no assignment, unsafe assignment or FOR control variable
            // reached through BindStorage in this body is reported once.
            foreach (var output in item.Pou.CallableType.Formals.Where(f => f.Section == Section.Output && !assignedOutputs.Contains(f)))
            {
                Report(output.Location, DiagnosticCodes.OutputNotAssigned, $"The output '{output.Name}' of '{item.Pou.Name}' is never assigned.", DiagnosticSeverity.Warning);
            }
        }

        [NotNull]
        private InstructionList BindStatements([CanBeNull] IStatementListSyntax syntax, [CanBeNull] Location fallback = null)
        {
            // Location fallback order: the list's own, then the caller's, then the POU's, so even
            // a missing list yields an empty list that has a location.
            var list = new InstructionList(syntax?.Location ?? fallback ?? pou.Location);
            foreach (var statement in syntax?.StatementParts.Select(p => p?.Statement).Where(s => s != null) ?? Enumerable.Empty<IStatementSyntax>())
            {
                // Empty statements and statements that could not be bound give null and are left
                // out of the list.
                if (BindStatement(statement) is { } instruction)
                {
                    list.Add(instruction);
                }
            }

            return list;
        }

        [CanBeNull]
        private ISemanticInstruction BindStatement([NotNull] IStatementSyntax syntax)
        {
            switch (syntax)
            {
                case IEmptyStatementSyntax:
                    return null;
                case IAssignStatementSyntax assign:
                    return BindAssignment(assign);
                case IUnsafeAssignStatementSyntax unsafeAssign:
                    // The target is checked as storage, but unlike BindAssignment the value is not
                    // converted to the target's type.
                    return new UnsafeAssignmentInstruction(BindStorage(unsafeAssign.Lhs), BindExpression(unsafeAssign.Rhs), unsafeAssign.Location);
                case IAssignmentAttemptStatementSyntax attempt:
                    return BindAssignmentAttempt(attempt);
                case IExpressionStatementSyntax expressionStatement:
                    var expression = BindExpression(expressionStatement.Expression);
                    // Error expressions are not reported again; the expression is still wrapped so
                    // the instruction exists.
                    if (expression is not CallExpression and not ErrorExpression)
                    {
                        Report(syntax.Location, DiagnosticCodes.InvalidOperation, "Only a call can stand as a statement.");
                    }

                    return new ExpressionInstruction(expression);
                case IConditionalStatementSyntax conditional:
                    // ELSIF branches stay in source order, null ones are dropped, and each
                    // branch's statements fall back to that branch's location.
                    var elseIfs = conditional.ElsifStatements.Where(e => e != null)
                        .Select(e => (IConditionalInstructionList)new ConditionalInstructionList(BindCondition(e.Condition), BindStatements(e.Statements, e.Location), e.Location))
                        .ToList();
                    return new IfStatement(BindCondition(conditional.Condition), BindStatements(conditional.Statements, syntax.Location), elseIfs,
                        conditional.ElseStatement == null ? null : BindStatements(conditional.ElseStatement.Statements, conditional.ElseStatement.Location), syntax.Location);
                case ICaseStatementSyntax caseStatement:
                    return BindCase(caseStatement);
                case IForStatementSyntax forStatement:
                    return BindFor(forStatement);
                case IWhileStatementSyntax whileStatement:
                    return new WhileStatement(BindCondition(whileStatement.Condition), BindLoopBody(whileStatement.Statements, syntax.Location), syntax.Location);
                case IRepeatStatementSyntax repeat:
                    // The body is bound before the UNTIL condition, and only the body counts as
                    // inside the loop.
                    var body = BindLoopBody(repeat.Statements, syntax.Location);
                    return new RepeatStatement(BindCondition(repeat.Condition), body, syntax.Location);
                case IExitStatementSyntax:
                case IContinueStatementSyntax:
                    // The diagnostic does not stop binding: the EXIT or CONTINUE instruction is
                    // still returned.
                    if (loopDepth == 0)
                    {
                        Report(syntax.Location, DiagnosticCodes.InvalidOperation, $"'{syntax.GetText()}' stands outside a loop.");
                    }

                    return syntax is IExitStatementSyntax ? new ExitInstruction(syntax.Location) : new ContinueInstruction(syntax.Location);
                case IReturnStatementSyntax:
                    return new ReturnStatement(syntax.Location);
                case IAsmStatementSyntax asm:
                    // The language and the code are unquoted only when written as quoted literals;
                    // a missing token becomes an empty string.
                    return new AsmStatement(Unquote(asm.Lang?.Text ?? string.Empty), Unquote(asm.CodeBody?.Text ?? string.Empty), syntax.Location);
                default:
                    // Statement kinds not handled above are reported and produce no instruction.
                    ReportNotBound(syntax);
                    return null;
            }
        }

        private ISemanticInstruction BindAssignment(IAssignStatementSyntax assign)
        {
            var target = BindStorage(assign.Lhs);
            // The value is converted to the target's type, so `r := 1` with a REAL target carries
            // a conversion in the instruction.
            var value = Convert(BindExpression(assign.Rhs), target.Type);
            return new AssignmentInstruction(target, value, assign.Location);
        }

        private ISemanticInstruction BindCase(ICaseStatementSyntax syntax)
        {
            var selector = BindExpression(syntax.CaseSelector);
            // The selector must be of the generic integer type, a bit string or an enumeration; an
            // error selector is not reported again.
            if (!(selector is ErrorExpression) && !selector.Type.IsOfGenericType(GenericDataType.Integer) && !Conversions.IsBits(selector.Type) && selector.Type is not EnumTypeDeclaration)
            {
                Report(selector.Location, DiagnosticCodes.TypeMismatch, $"A CASE selector must be an integer or a bit string, not '{selector.Type.Name}'.");
            }

            var selections = new List<CaseSelection>();
            foreach (var selection in syntax.CaseSelections.Where(s => s != null))
            {
                var labels = new List<ISemanticSubrange>();
                foreach (var element in (selection.CaseList?.CommaCaseListElems ?? Enumerable.Empty<ICommaCaseListElemSyntax>()).Select(e => e?.CaseListElem).Where(e => e != null))
                {
                    // A label is a single value (RangeEnd null) or a range, as in `1..5`; both
                    // ends are converted to the selector's type.
                    labels.Add(new Subrange(BindLabel(element.RangeBegin, selector), element.RangeEnd == null ? null : BindLabel(element.RangeEnd, selector)));
                }

                selections.Add(new CaseSelection(labels, BindStatements(selection.StatementList, selection.Location)));
            }

            return new CaseStatement(selector, selections,
                syntax.ElseStatement == null ? null : BindStatements(syntax.ElseStatement.Statements, syntax.ElseStatement.Location), syntax.Location);
        }

        private ISemanticExpression BindLabel(IExpressionSyntax syntax, ISemanticExpression selector)
        {
            var label = Convert(BindExpression(syntax), selector.Type);
            // Labels must be constants; error labels were already reported when bound.
            if (!label.IsConstant && !(label is ErrorExpression))
            {
                Report(label.Location, DiagnosticCodes.InvalidOperation, "A CASE label must be a constant.");
            }

            return label;
        }

        private ISemanticInstruction BindFor(IForStatementSyntax syntax)
        {
            var init = syntax.InitalValueAssignment;
            var control = BindStorage(init?.Lhs);
            // Binding the control variable through BindStorage also rejects constants and records
            // it as assigned.
            if (!(control is ErrorExpression) && !control.Type.IsOfGenericType(GenericDataType.Integer))
            {
                Report(control.Location, DiagnosticCodes.TypeMismatch, $"The control variable of FOR must be an integer, not '{control.Type.Name}'.");
            }

            // The start value becomes an ordinary assignment to the control variable; without an
            // initial assignment its location falls back to the FOR.
            var initial = new AssignmentInstruction(control, Convert(BindExpression(init?.Rhs), control.Type), init?.Location ?? syntax.Location);
            var final = Convert(BindExpression(syntax.FinalValue), control.Type);
            // BY is optional; a missing increment stays null in the ForStatement.
            var increment = syntax.IncrementValue == null ? null : Convert(BindExpression(syntax.IncrementValue), control.Type);
            return new ForStatement(initial, final, increment, BindLoopBody(syntax.Statements, syntax.Location), syntax.Location);
        }

        private InstructionList BindLoopBody(IStatementListSyntax syntax, Location location)
        {
            // Only the body is bound at the raised depth; FOR bounds and WHILE and REPEAT
            // conditions are bound outside it.
            loopDepth++;
            var body = BindStatements(syntax, location);
            loopDepth--;
            return body;
        }

        private ISemanticExpression BindCondition(IExpressionSyntax syntax) => Convert(BindExpression(syntax), PredefinedTypeDeclarations.Bool);

        /// <summary>Binds an expression that is written to: a variable that is not constant.</summary>
        private ISemanticExpression BindStorage(IExpressionSyntax syntax)
        {
            var target = BindExpression(syntax);
            // A target is writable when its root names a non-constant variable, either directly or
            // as the member of a member access, or when the root is a dereference; `p^ := 1`
            // passes with no variable found.
            var root = StorageRoot(target);
            var variable = (root as IdentifierAccess)?.AccessedSymbol as VariableDeclaration
                           ?? ((root as MemberAccessExpression)?.Member as IdentifierAccess)?.AccessedSymbol as VariableDeclaration;
            if ((variable == null || variable.IsConstant) && root is not UnaryExpression { Kind: SemanticUnaryExpressionKind.Dereference })
            {
                // A target that is already an error was reported when bound, so it gets no second
                // diagnostic.
                if (!(target is ErrorExpression))
                {
                    Report(target.Location, DiagnosticCodes.InvalidOperation, $"'{syntax.GetText()}' cannot be assigned to.");
                }

                // Returning an ErrorExpression lets callers such as BindFor skip their own checks
                // on this target.
                return new ErrorExpression(target.Location);
            }

            // Only variables whose containing scope is the POU being bound are recorded; variables
            // of any other scope are not.
            if (variable?.ContainingScope == pou)
            {
                assignedOutputs.Add(variable);
            }

            return target;
        }

        /// <summary>
        /// Text of at least two characters that starts with a single or double quote is decoded by
        /// Literals.String; any other text is returned as it is.
        /// </summary>
        private static string Unquote(string text) =>
            text.Length >= 2 && text[0] is '\'' or '"' ? Literals.String(text) : text;
    }
}
