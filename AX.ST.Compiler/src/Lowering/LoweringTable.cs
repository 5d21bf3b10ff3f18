/*
 * Maps each kind of semantic expression or statement node to the one lowering object that turns it
 * into builder code, and hands that object out on request. The constructor builds a
 * LoweringServices value that points back at the table, creates one lowering per node interface,
 * and stores them in two dictionaries keyed by that interface. A lookup runs a visitor over the
 * node. The matching Visit override takes the dictionary key from its own parameter type, fetches
 * the entry and leaves it in the visitor's Lowering property, which the public getters then read
 * and cast. Lowerings call back into the table through their services to lower child nodes.
 */
using System;
using System.Collections.Generic;
using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Target.Builder.Itf;
using JetBrains.Annotations;

namespace AX.ST.Compiler.Backend.Transform.Lowering
{
    internal class LoweringTable
    {
        /// <summary>
        /// Keyed by the node interface named in the matching Visit overload of LoweringDispatch,
        /// not by the runtime class of a node, so a new expression kind needs both an entry here
        /// and an override there.
        /// </summary>
        [NotNull]
        private IDictionary<Type, SemanticExpressionLowering> ExpressionLowerings
        {
            get;
        }

        /// <summary>
        /// Same keying rule as ExpressionLowerings, applied to instruction nodes.
        /// </summary>
        [NotNull]
        private IDictionary<Type, SemanticStatementLowering> StatementLowerings
        {
            get;
        }

        /// <summary>
        /// One visitor instance is reused for every lookup, so its Lowering property is overwritten
        /// on each call.
        /// </summary>
        [NotNull] private LoweringDispatch Dispatch { get; }

        public LoweringTable([NotNull] string targetId, [NotNull] ITargetCallable compileItem,
            [NotNull] ITypeSystem typeSystem, [NotNull] IImmutableFunctionTable functionTable)
        {
            // LoweringServices is a struct, so each lowering gets its own copy. Every copy still
            // refers to this same table, which lets lowerings reach each other's entries through
            // Lowerings.
            var services = new LoweringServices(targetId, compileItem, this, typeSystem, functionTable);

            // Each lowering is created once here and reused for every node of that kind lowered
            // through this table.
            ExpressionLowerings = new Dictionary<Type, SemanticExpressionLowering>
                                  {
                                      {
                                          typeof(ISemanticArrayAccessExpression),
                                          new ArrayAccessExpression(services)
                                      },
                                      {typeof(ISemanticBinaryExpression), new BinaryExpression(services)},
                                      {
                                          typeof(ISemanticCallExpression),
                                          new CallExpression(services)
                                      },
                                      {
                                          typeof(ISemanticConstantExpression),
                                          new ConstantExpression(services)
                                      },
                                      {
                                          typeof(ISemanticIdentifierAccess),
                                          new IdentifierExpression(services)
                                      },
                                      {
                                          typeof(ISemanticMemberAccessExpression),
                                          new MemberAccessExpression(services)
                                      },
                                      {
                                          typeof(IPartialAccessExpression),
                                          new PartialAccessExpression(services)
                                      },
                                      {
                                          typeof(ISemanticUnaryExpression),
                                          new UnaryExpression(services)
                                      }
                                  };

            // Unsafe assignment and assignment attempt have their own keys, separate from plain
            // assignment. The dispatcher chooses among them by the Visit overload that the node's
            // Accept calls, so the order of entries here has no effect.
            StatementLowerings = new Dictionary<Type, SemanticStatementLowering>
                                 {
                                     {typeof(ISemanticAsmStatement), new AsmStatement(services)},
                                     {
                                         typeof(ISemanticAssignmentAttemptInstruction),
                                         new AssignAttemptStatement(services)
                                     },
                                     {
                                         typeof(ISemanticUnsafeAssignmentInstruction),
                                         new UnsafeAssignStatement(services)
                                     },
                                     {
                                         typeof(ISemanticAssignmentInstruction),
                                         new AssignStatement(services)
                                     },
                                     {typeof(ISemanticCaseStatement), new CaseStatement(services)},
                                     {
                                         typeof(ISemanticContinueInstruction),
                                         new ContinueStatement(services)
                                     },
                                     {typeof(ISemanticExitInstruction), new ExitStatement(services)},
                                     {
                                         typeof(ISemanticExpressionInstruction),
                                         new ExpressionStatement(services)
                                     },
                                     {typeof(ISemanticForStatement), new ForStatement(services)},
                                     {
                                         typeof(ISemanticIfConditionalStatement),
                                         new IfStatement(services)
                                     },
                                     {
                                         typeof(ISemanticInstructionList),
                                         new InstructionList(services)
                                     },
                                     {
                                         typeof(ISemanticRepeatStatement),
                                         new RepeatStatement(services)
                                     },
                                     {
                                         typeof(ISemanticReturnStatement),
                                         new ReturnStatement(services)
                                     },
                                     {
                                         typeof(ISemanticWhileStatement),
                                         new WhileStatement(services)
                                     }
                                 };

            // Constructing the dispatcher reads nothing. Its lookups read both dictionaries
            // through Table only when a node is dispatched.
            Dispatch = new LoweringDispatch(this);
        }

        [NotNull]
        public SemanticExpressionLowering GetExpressionLowering(
            ISemanticExpression expression)
        {
            // Accept calls the Visit overload that matches the node's interface. That override
            // stores the lowering in Dispatch.Lowering, or throws BuilderException when the
            // dictionary has no entry.
            expression.Accept(Dispatch, null);

            // Lowering is not cleared before Accept, so this read relies on Accept reaching one of
            // the overrides below. If the node is a statement kind, Lowering holds a
            // SemanticStatementLowering and this cast throws InvalidCastException.
            return (SemanticExpressionLowering)Dispatch.Lowering;
        }

        [NotNull]
        public SemanticStatementLowering GetStatementLowering(
            ISemanticInstruction statement)
        {
            // Same two-step lookup as for expressions. An expression node here would leave a
            // SemanticExpressionLowering in Lowering and fail the cast below.
            statement.Accept(Dispatch, null);

            return (SemanticStatementLowering)Dispatch.Lowering;
        }

        /// <summary>
        /// Visitor that only records which lowering belongs to the visited node. Its overrides
        /// ignore the argument a and do not call base or visit child nodes.
        /// </summary>
        private class LoweringDispatch : SemanticNodeVisitorBase<object>
        {
            [NotNull] private LoweringTable Table { get; }

            /// <summary>
            /// Result of the most recent Visit. It is typed as the common base so that one property
            /// serves both the expression and the statement lookup.
            /// </summary>
            public SemanticLowering Lowering { get; private set; }

            public LoweringDispatch([NotNull] LoweringTable table)
            {
                Table = table;
            }

            /// <summary>
            /// Each override below passes its own parameter type as T. A constant node, for
            /// example, looks up typeof(ISemanticConstantExpression) in ExpressionLowerings.
            /// </summary>
            public override void Visit(ISemanticConstantExpression constExpr, object a)
            {
                Lowering = GetExpressionLowering<ISemanticConstantExpression>();
            }

            public override void Visit(IPartialAccessExpression partialAccessExpression, object a)
            {
                Lowering = GetExpressionLowering<IPartialAccessExpression>();
            }

            public override void Visit(ISemanticCallExpression call, object a)
            {
                Lowering = GetExpressionLowering<ISemanticCallExpression>();
            }

            public override void Visit(ISemanticIdentifierAccess identifierAccess, object a)
            {
                Lowering = GetExpressionLowering<ISemanticIdentifierAccess>();
            }

            public override void Visit(ISemanticMemberAccessExpression memberAccessExpression, object a)
            {
                Lowering = GetExpressionLowering<ISemanticMemberAccessExpression>();
            }

            public override void Visit(ISemanticArrayAccessExpression arrayAccessExpression, object a)
            {
                Lowering = GetExpressionLowering<ISemanticArrayAccessExpression>();
            }

            public override void Visit(ISemanticBinaryExpression binExpr, object a)
            {
                Lowering = GetExpressionLowering<ISemanticBinaryExpression>();
            }

            public override void Visit(ISemanticUnaryExpression unaryExpr, object a)
            {
                Lowering = GetExpressionLowering<ISemanticUnaryExpression>();
            }

            /// <summary>
            /// The statement overrides mirror the expression ones but read StatementLowerings.
            /// </summary>
            public override void Visit(ISemanticInstructionList instrList, object a)
            {
                Lowering = GetStatementLowering<ISemanticInstructionList>();
            }

            public override void Visit(ISemanticAssignmentInstruction assignment, object a)
            {
                Lowering = GetStatementLowering<ISemanticAssignmentInstruction>();
            }

            /// <summary>
            /// This is a separate overload from plain assignment, so this node kind gets
            /// AssignAttemptStatement rather than AssignStatement.
            /// </summary>
            public override void Visit(
                ISemanticAssignmentAttemptInstruction assignmentAttempt, object a)
            {
                Lowering = GetStatementLowering<ISemanticAssignmentAttemptInstruction>();
            }

            public override void Visit(
                ISemanticUnsafeAssignmentInstruction unsafeAssignment, object a)
            {
                Lowering = GetStatementLowering<ISemanticUnsafeAssignmentInstruction>();
            }

            public override void Visit(ISemanticExpressionInstruction instruction, object a)
            {
                Lowering = GetStatementLowering<ISemanticExpressionInstruction>();
            }

            public override void Visit(ISemanticIfConditionalStatement condStatement, object a)
            {
                Lowering = GetStatementLowering<ISemanticIfConditionalStatement>();
            }

            public override void Visit(ISemanticCaseStatement caseStatement, object a)
            {
                Lowering = GetStatementLowering<ISemanticCaseStatement>();
            }

            public override void Visit(ISemanticForStatement forStatement, object a)
            {
                Lowering = GetStatementLowering<ISemanticForStatement>();
            }

            public override void Visit(ISemanticWhileStatement whileStatement, object a)
            {
                Lowering = GetStatementLowering<ISemanticWhileStatement>();
            }

            public override void Visit(ISemanticRepeatStatement repeatStatement, object a)
            {
                Lowering = GetStatementLowering<ISemanticRepeatStatement>();
            }

            public override void Visit(ISemanticContinueInstruction continueInstruction, object a)
            {
                Lowering = GetStatementLowering<ISemanticContinueInstruction>();
            }

            public override void Visit(ISemanticExitInstruction exitInstruction, object a)
            {
                Lowering = GetStatementLowering<ISemanticExitInstruction>();
            }

            public override void Visit(ISemanticReturnStatement returnStatement, object a)
            {
                Lowering = GetStatementLowering<ISemanticReturnStatement>();
            }

            public override void Visit(ISemanticAsmStatement asmStatement, object a)
            {
                Lowering = GetStatementLowering<ISemanticAsmStatement>();
            }

            /// <summary>
            /// The where clause keeps statement interfaces out of this helper at compile time.
            /// </summary>
            private SemanticExpressionLowering GetExpressionLowering<T>()
                where T : ISemanticExpression
            {
                // TryGetValue leaves lowering null when the key is absent. The next statement
                // turns that null into a BuilderException naming the interface, for example "Don't
                // know how to lower ISemanticBinaryExpression expression."
                Table.ExpressionLowerings.TryGetValue(typeof(T), out var lowering);

                return lowering ??
                       throw new BuilderException($"Don't know how to lower {typeof(T).Name} expression.");
            }

            /// <summary>
            /// Statement counterpart of GetExpressionLowering, with the same rule of turning a
            /// missing entry into a BuilderException.
            /// </summary>
            private SemanticStatementLowering GetStatementLowering<T>()
                where T : ISemanticInstruction
            {
                Table.StatementLowerings.TryGetValue(typeof(T), out var lowering);

                return lowering ??
                       throw new BuilderException(
                           $"Don't know how to lower statement {typeof(T).Name}.");
            }
        }
    }
}
