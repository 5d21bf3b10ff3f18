/*
 * Builds the typed syntax tree from ANTLR parse contexts for program configurations, task
 * assignments, namespaces, using directives and most expression forms. Each Visit override passes
 * its result through the shared ReturnTarget field instead of its bool return value, which is
 * always false here. Each override expects ReturnTarget to be null on entry. It visits each child
 * context with Accept, reads the child's node from ReturnTarget and resets the field to null
 * before moving on. It then builds its own node, attaches errors with AddErrors and leaves that
 * node in ReturnTarget for its caller to read and reset.
 */
using System;
using System.Collections.Generic;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using Antlr4.Runtime.Tree;
using AX.ST.Syntax.Tree;

namespace AX.ST.Syntax.Parser
{
	internal partial class STParserIEC61131SyntaxTreeBuilder : STParserIEC61131BaseVisitor<bool>
	{
		public override bool VisitProgConfig([NotNull] STParserIEC61131.ProgConfigContext context)
		{
			// A non-null ReturnTarget here means some earlier visit left its result unread. Every
			// caller in this file resets the field right after reading it, so this check catches
			// any visit that breaks that order instead of letting it silently take over a stale
			// node.
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			// An empty context returns without touching ReturnTarget, so the caller sees null.
			// Depending on the slot, callers skip it in lists, store null, or substitute an error
			// node.
			if (IsEmpty(context))
			{
				return false;
			}
			// Locals start as default (null) so that any part missing from the context reaches the
			// constructor as null rather than being left out.
			ProgConfigSyntax node = default;
			IList<IPragmaSyntax> pragmaList = default;
			ISyntaxToken t1Token = default;
			ISyntaxToken t2Token = default;
			ITaskAssignmentSyntax taskAssignmentSyntax = default;
			ISyntaxToken t4Token = default;
			ISyntaxToken t5Token = default;
			ISyntaxToken t6Token = default;
			pragmaList = new List<IPragmaSyntax>();
			foreach (var pragmaContext in context.pragma())
			{
				if (pragmaContext is not null)
				{
					var childContext = pragmaContext;
					childContext.Accept(this);
					var pragmaListElement = (IPragmaSyntax) ReturnTarget;
					if (pragmaListElement != null)
					{
						pragmaList.Add(pragmaListElement);
					}
					ReturnTarget = null;
				}
			}
			if (context.T1 is not null)
			{
				t1Token = NewToken(context.T1);
			}
			if (context.T2 is not null)
			{
				t2Token = NewToken(context.T2);
			}
			if (context.T3 is not null)
			{
				// The task assignment slot gets no error-node substitution, so an empty T3 context
				// leaves taskAssignmentSyntax null in the finished node.
				context.T3.Accept(this);
				taskAssignmentSyntax = (ITaskAssignmentSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T4 is not null)
			{
				t4Token = NewToken(context.T4);
			}
			if (context.T5 is not null)
			{
				t5Token = NewToken(context.T5);
			}
			if (context.T6 is not null)
			{
				t6Token = NewToken(context.T6);
			}
			// Arguments follow the context's T1 through T6 order. Each absent token or child is
			// passed as null.
			node = new ProgConfigSyntax(SourceText, pragmaList, t1Token, t2Token, taskAssignmentSyntax, t4Token, t5Token, t6Token);
			AddErrors(node, context);
			// The caller must read and then clear this value before it visits another child.
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Wraps only two tokens and visits no children, so ReturnTarget stays null until the
		/// finished node is stored at the end.
		/// </summary>
		public override bool VisitTaskAssignment([NotNull] STParserIEC61131.TaskAssignmentContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			TaskAssignmentSyntax node = default;
			ISyntaxToken t0Token = default;
			ISyntaxToken t1Token = default;
			if (context.T0 is not null)
			{
				t0Token = NewToken(context.T0);
			}
			if (context.T1 is not null)
			{
				t1Token = NewToken(context.T1);
			}
			node = new TaskAssignmentSyntax(SourceText, t0Token, t1Token);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Builds the node in four stages: the T0 token, the qualified identifier from T1, the
		/// using directives, the namespace elements, then the closing T4 token. Each stage leaves
		/// ReturnTarget null for the next.
		/// </summary>
		public override bool VisitNamespaceDeclaration([NotNull] STParserIEC61131.NamespaceDeclarationContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			NamespaceDeclarationSyntax node = default;
			ISyntaxToken t0Token = default;
			IQualifiedIdentifierSyntax qualifiedIdentifierSyntax = default;
			IList<IUsingDirectiveSyntax> usingDirectiveList = default;
			IList<INamespaceElementSyntax> namespaceElementList = default;
			ISyntaxToken t4Token = default;
			if (context.T0 is not null)
			{
				t0Token = NewToken(context.T0);
			}
			if (context.T1 is not null)
			{
				context.T1.Accept(this);
				// No error node replaces a missing qualified identifier, so the declaration can
				// carry a null name when T1 produces nothing.
				qualifiedIdentifierSyntax = (IQualifiedIdentifierSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			usingDirectiveList = new List<IUsingDirectiveSyntax>();
			foreach (var usingDirectiveContext in context.usingDirective())
			{
				if (usingDirectiveContext is not null)
				{
					var childContext = usingDirectiveContext;
					childContext.Accept(this);
					var usingDirectiveListElement = (IUsingDirectiveSyntax) ReturnTarget;
					if (usingDirectiveListElement != null)
					{
						usingDirectiveList.Add(usingDirectiveListElement);
					}
					ReturnTarget = null;
				}
			}
			namespaceElementList = new List<INamespaceElementSyntax>();
			foreach (var namespaceElementContext in context.namespaceElement())
			{
				if (namespaceElementContext is not null)
				{
					var childContext = namespaceElementContext;
					childContext.Accept(this);
					// Unlike using directives, an element that produced nothing is replaced by an
					// ErrorNamespaceElementSyntax, so each non-null element context contributes
					// one list entry. For example, two element contexts where the second is empty
					// give a list holding the real node followed by an error node.
					if (ReturnTarget is null)
					{
						var errorNode = new ErrorNamespaceElementSyntax(SourceText);
						ReturnTarget = errorNode;
					}
					// Errors are attached to each element with that element's own context,
					// separately from the AddErrors call on the whole declaration below. A
					// substituted error node therefore also gets errors from its context.
					AddErrors((SyntaxNode) ReturnTarget, childContext);
					var namespaceElementListElement = (INamespaceElementSyntax) ReturnTarget;
					if (namespaceElementListElement != null)
					{
						namespaceElementList.Add(namespaceElementListElement);
					}
					ReturnTarget = null;
				}
			}
			if (context.T4 is not null)
			{
				t4Token = NewToken(context.T4);
			}
			node = new NamespaceDeclarationSyntax(SourceText, t0Token, qualifiedIdentifierSyntax, usingDirectiveList, namespaceElementList, t4Token);
			// This AddErrors call covers the declaration's full context, after all children have
			// been collected and reset.
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// The qualified identifier list from T1 is stored as visited; an empty T1 leaves it null
		/// with no error node in its place.
		/// </summary>
		public override bool VisitUsingDirective([NotNull] STParserIEC61131.UsingDirectiveContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			UsingDirectiveSyntax node = default;
			ISyntaxToken t0Token = default;
			IQualifiedIdentifierListSyntax qualifiedIdentifierListSyntax = default;
			ISyntaxToken t2Token = default;
			if (context.T0 is not null)
			{
				t0Token = NewToken(context.T0);
			}
			if (context.T1 is not null)
			{
				context.T1.Accept(this);
				qualifiedIdentifierListSyntax = (IQualifiedIdentifierListSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T2 is not null)
			{
				t2Token = NewToken(context.T2);
			}
			node = new UsingDirectiveSyntax(SourceText, t0Token, qualifiedIdentifierListSyntax, t2Token);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Builds the node from the opening token, the inner expression and the closing token,
		/// visited in T6, T7, T8 order.
		/// </summary>
		public override bool VisitParenthesesExpression([NotNull] STParserIEC61131.ParenthesesExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			ParenthesesExpressionSyntax node = default;
			ISyntaxToken t6Token = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t8Token = default;
			if (context.T6 is not null)
			{
				t6Token = NewToken(context.T6);
			}
			if (context.T7 is not null)
			{
				context.T7.Accept(this);
				// If T7 exists but its visit produced nothing, an ErrorExpressionSyntax stands in.
				// The inner expression is therefore null only when T7 itself is absent.
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				// The child's errors go onto the child node, either the real one or the
				// substitute, using T7's context.
				AddErrors((SyntaxNode) ReturnTarget, context.T7);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T8 is not null)
			{
				t8Token = NewToken(context.T8);
			}
			node = new ParenthesesExpressionSyntax(SourceText, t6Token, expressionSyntax, t8Token);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Both sides are expressions and each follows the substitute-then-reset pattern. The reset
		/// after the left side is what lets the right side's Accept pass the entry guard.
		/// </summary>
		public override bool VisitMemberAccessExpression([NotNull] STParserIEC61131.MemberAccessExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			MemberAccessExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t10Token = default;
			IExpressionSyntax expressionSyntax2 = default;
			if (context.T9 is not null)
			{
				context.T9.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T9);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T10 is not null)
			{
				t10Token = NewToken(context.T10);
			}
			if (context.T11 is not null)
			{
				// The right-hand part is visited like any expression, so an empty T11 still yields
				// an ErrorExpressionSyntax here.
				context.T11.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T11);
				expressionSyntax2 = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			node = new MemberAccessExpressionSyntax(SourceText, expressionSyntax, t10Token, expressionSyntax2);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Combines one operand expression from T12 with the T13 token. The operand is replaced by
		/// an error node when T12 exists but produces nothing.
		/// </summary>
		public override bool VisitPartialAccessExpression([NotNull] STParserIEC61131.PartialAccessExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			PartialAccessExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t13Token = default;
			if (context.T12 is not null)
			{
				context.T12.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T12);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T13 is not null)
			{
				t13Token = NewToken(context.T13);
			}
			node = new PartialAccessExpressionSyntax(SourceText, expressionSyntax, t13Token);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Visits the callee expression, the T15 token, the parameter list and the T17 token, in
		/// that order.
		/// </summary>
		public override bool VisitCallExpression([NotNull] STParserIEC61131.CallExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			CallExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t15Token = default;
			IParameterListSyntax parameterListSyntax = default;
			ISyntaxToken t17Token = default;
			if (context.T14 is not null)
			{
				context.T14.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T14);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T15 is not null)
			{
				t15Token = NewToken(context.T15);
			}
			if (context.T16 is not null)
			{
				context.T16.Accept(this);
				if (ReturnTarget is null)
				{
					// A parameter list that produced nothing is replaced by
					// ErrorParameterListSyntax, so a present T16 always gives a non-null list
					// node.
					var errorNode = new ErrorParameterListSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T16);
				parameterListSyntax = (IParameterListSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T17 is not null)
			{
				t17Token = NewToken(context.T17);
			}
			node = new CallExpressionSyntax(SourceText, expressionSyntax, t15Token, parameterListSyntax, t17Token);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Pairs the target expression with an index list between the T19 and T21 tokens. Only the
		/// target gets an error-node substitute.
		/// </summary>
		public override bool VisitArrayAccessExpression([NotNull] STParserIEC61131.ArrayAccessExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			ArrayAccessExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t19Token = default;
			IArrayAccessIndexListSyntax arrayAccessIndexListSyntax = default;
			ISyntaxToken t21Token = default;
			if (context.T18 is not null)
			{
				context.T18.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T18);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T19 is not null)
			{
				t19Token = NewToken(context.T19);
			}
			if (context.T20 is not null)
			{
				context.T20.Accept(this);
				// No substitute here: an empty T20 leaves the index list null, unlike the call
				// expression's parameter list, which is replaced by an error node.
				arrayAccessIndexListSyntax = (IArrayAccessIndexListSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T21 is not null)
			{
				t21Token = NewToken(context.T21);
			}
			node = new ArrayAccessExpressionSyntax(SourceText, expressionSyntax, t19Token, arrayAccessIndexListSyntax, t21Token);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Visits the operand (T22) before the T23 token, so the node stores expression first and
		/// token second.
		/// </summary>
		public override bool VisitDereferenceExpression([NotNull] STParserIEC61131.DereferenceExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			DereferenceExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t23Token = default;
			if (context.T22 is not null)
			{
				context.T22.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T22);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T23 is not null)
			{
				t23Token = NewToken(context.T23);
			}
			node = new DereferenceExpressionSyntax(SourceText, expressionSyntax, t23Token);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Wraps the T24 token before visiting the operand, so its constructor takes the token
		/// first, unlike the dereference form.
		/// </summary>
		public override bool VisitNotExpression([NotNull] STParserIEC61131.NotExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			NotExpressionSyntax node = default;
			ISyntaxToken t24Token = default;
			IExpressionSyntax expressionSyntax = default;
			if (context.T24 is not null)
			{
				t24Token = NewToken(context.T24);
			}
			if (context.T25 is not null)
			{
				context.T25.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T25);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			node = new NotExpressionSyntax(SourceText, t24Token, expressionSyntax);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Binary shape shared by the methods below: the left expression, then the operator token,
		/// then the right expression. Either operand may become an ErrorExpressionSyntax but is
		/// never null when its context exists.
		/// </summary>
		public override bool VisitExponentiationExpression([NotNull] STParserIEC61131.ExponentiationExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			ExponentiationExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t27Token = default;
			IExpressionSyntax expressionSyntax2 = default;
			if (context.T26 is not null)
			{
				context.T26.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T26);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T27 is not null)
			{
				t27Token = NewToken(context.T27);
			}
			if (context.T28 is not null)
			{
				context.T28.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T28);
				expressionSyntax2 = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			node = new ExponentiationExpressionSyntax(SourceText, expressionSyntax, t27Token, expressionSyntax2);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// The operator token in T30 is only wrapped, never inspected, so this node records
		/// whichever operator the parser matched.
		/// </summary>
		public override bool VisitMultiplicativeExpression([NotNull] STParserIEC61131.MultiplicativeExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			MultiplicativeExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t30Token = default;
			IExpressionSyntax expressionSyntax2 = default;
			if (context.T29 is not null)
			{
				context.T29.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T29);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T30 is not null)
			{
				t30Token = NewToken(context.T30);
			}
			if (context.T31 is not null)
			{
				context.T31.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T31);
				expressionSyntax2 = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			node = new MultiplicativeExpressionSyntax(SourceText, expressionSyntax, t30Token, expressionSyntax2);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Nested operands are built by the recursive Accept before this method reads them. For
		/// example, if T32 is itself an additive context, its whole subtree is finished and left in
		/// ReturnTarget, then read and cleared here before T33 is wrapped.
		/// </summary>
		public override bool VisitAdditiveExpression([NotNull] STParserIEC61131.AdditiveExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			AdditiveExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t33Token = default;
			IExpressionSyntax expressionSyntax2 = default;
			if (context.T32 is not null)
			{
				context.T32.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T32);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T33 is not null)
			{
				t33Token = NewToken(context.T33);
			}
			if (context.T34 is not null)
			{
				context.T34.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T34);
				expressionSyntax2 = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			node = new AdditiveExpressionSyntax(SourceText, expressionSyntax, t33Token, expressionSyntax2);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Same binary pattern as the arithmetic forms. The comparison operator arrives as the
		/// single T36 token and is not examined here.
		/// </summary>
		public override bool VisitRelationalExpression([NotNull] STParserIEC61131.RelationalExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			RelationalExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t36Token = default;
			IExpressionSyntax expressionSyntax2 = default;
			if (context.T35 is not null)
			{
				context.T35.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T35);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T36 is not null)
			{
				t36Token = NewToken(context.T36);
			}
			if (context.T37 is not null)
			{
				context.T37.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T37);
				expressionSyntax2 = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			node = new RelationalExpressionSyntax(SourceText, expressionSyntax, t36Token, expressionSyntax2);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}

		/// <summary>
		/// Last of the binary forms: both operands get error substitutes and their own AddErrors
		/// call, and the finished node is then published through ReturnTarget like every other
		/// override.
		/// </summary>
		public override bool VisitAndExpression([NotNull] STParserIEC61131.AndExpressionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}
			if (IsEmpty(context))
			{
				return false;
			}
			AndExpressionSyntax node = default;
			IExpressionSyntax expressionSyntax = default;
			ISyntaxToken t39Token = default;
			IExpressionSyntax expressionSyntax2 = default;
			if (context.T38 is not null)
			{
				context.T38.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T38);
				expressionSyntax = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			if (context.T39 is not null)
			{
				t39Token = NewToken(context.T39);
			}
			if (context.T40 is not null)
			{
				context.T40.Accept(this);
				if (ReturnTarget is null)
				{
					var errorNode = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorNode;
				}
				AddErrors((SyntaxNode) ReturnTarget, context.T40);
				expressionSyntax2 = (IExpressionSyntax) ReturnTarget;
				ReturnTarget = null;
			}
			node = new AndExpressionSyntax(SourceText, expressionSyntax, t39Token, expressionSyntax2);
			AddErrors(node, context);
			ReturnTarget = node;
			return false;
		}
	}
}
