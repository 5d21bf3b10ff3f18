/*
 * Turns parser contexts for type declarations (array dimensions, string, enum, named-value and
 * reference types, and the type declaration section) into syntax tree nodes. Each visit method
 * passes its real result through the shared ReturnTarget slot. It requires the slot to be null on
 * entry, visits one child with Accept, reads the node or list the child left there, and clears the
 * slot before the next child, so children must be visited one at a time. Missing required children
 * are replaced with error placeholder nodes, and the Subrule methods build the lists that the
 * declaration methods take over. The bool return value is always false and carries no meaning.
 */
namespace AX.ST.Syntax.Parser
{
	using System;
	using System.Collections.Generic;
	using Antlr4.Runtime;
	using AX.ST.Syntax.Tree;

	internal partial class STParserIEC61131SyntaxTreeBuilder : STParserIEC61131BaseVisitor<bool>
	{
		/// <summary>
		/// Wraps the list built for T0 into one ArrayDimensionsSyntax; if T0 is absent or leaves
		/// nothing, the node gets an empty list rather than null.
		/// </summary>
		public override bool VisitArrayDimensions(STParserIEC61131.ArrayDimensionsContext context)
		{
			// A non-null slot on entry means a caller read a child result without clearing it,
			// which would mix a stale result with this method's own.
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			// An empty context produces no node and leaves ReturnTarget null, so the caller's null
			// handling decides what stands in for it.
			if (IsEmpty(context))
			{
				return false;
			}

			ArrayDimensionsSyntax arraydimensions_0 = null;
			IList<Tree.IArrayDimensionSyntax> multiple_1 = new List<Tree.IArrayDimensionSyntax>();

			if (context.T0 != null)
			{
				context.T0.Accept(this);
				// The cast assumes the child left a list of array dimensions; the null-coalescing
				// keeps the empty list when the child produced nothing.
				multiple_1 = (IList<Tree.IArrayDimensionSyntax>)ReturnTarget ?? multiple_1;
				ReturnTarget = null;
			}

			arraydimensions_0 = new ArrayDimensionsSyntax(SourceText, multiple_1);
			AddErrors(arraydimensions_0, context);
			ReturnTarget = arraydimensions_0;

			return false;
		}

		/// <summary>
		/// Builds the flat list of array dimensions: the first from T0 to T3, then one more per
		/// entry of gen_repetitionSubCtx. The separator token read from T4 of a repetition becomes
		/// the leading token of the dimension that follows it, so the first dimension's leading
		/// token is always null. For example, a context with two repetitions yields three
		/// ArrayDimensionSyntax elements, and only the second and third carry a separator.
		/// </summary>
		public override bool VisitSubrule_arrayDimension(STParserIEC61131.Subrule_arrayDimensionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			if (IsEmpty(context))
			{
				return false;
			}

			IList<Tree.IArrayDimensionSyntax> multiple_0 = new List<Tree.IArrayDimensionSyntax>();
			Tree.IExpressionSyntax single_1 = null;
			Tree.ISyntaxToken single_2 = null;
			Tree.IExpressionSyntax single_3 = null;
			Tree.ISyntaxToken single_4 = null;
			Tree.ISyntaxToken single_5 = null;
			ArrayDimensionSyntax arraydimension_0;

			if (context.T0 != null)
			{
				context.T0.Accept(this);

				// If the expression child produced no node, an ErrorExpressionSyntax takes its
				// place, so the dimension never holds a null expression where the context had one.
				if (ReturnTarget == null)
				{
					Tree.ErrorExpressionSyntax errorexpr_0 = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorexpr_0;
				}

				AddErrors((Tree.SyntaxNode)ReturnTarget, context.T0);
				single_1 = (Tree.IExpressionSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			if (context.T1 != null)
			{
				single_2 = NewToken(context.T1);
			}

			if (context.T2 != null)
			{
				context.T2.Accept(this);

				if (ReturnTarget == null)
				{
					Tree.ErrorExpressionSyntax errorexpr_1 = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorexpr_1;
				}

				AddErrors((Tree.SyntaxNode)ReturnTarget, context.T2);
				single_3 = (Tree.IExpressionSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			if (context.T3 != null)
			{
				single_4 = NewToken(context.T3);
			}

			arraydimension_0 = new ArrayDimensionSyntax(SourceText, single_5, single_1, single_2, single_3, single_4);
			// List elements call AddErrors with a null context, while the enclosing declaration
			// nodes pass their own context.
			AddErrors(arraydimension_0, null);
			multiple_0.Add(arraydimension_0);
			// The locals are reused for every repetition, so they are cleared after each element;
			// otherwise a repetition missing a part would inherit the previous element's token or
			// expression.
			single_1 = null;
			single_2 = null;
			single_3 = null;
			single_4 = null;

			foreach (RepetitionSubContext repsubctx_0 in context.gen_repetitionSubCtx)
			{
				if (repsubctx_0.T4 != null)
				{
					single_5 = NewToken((IToken)repsubctx_0.T4);
				}

				// The parts of a repetition entry are read through casts; a T5 that is not an
				// ExpressionContext leaves that expression null instead of getting an error
				// placeholder.
				STParserIEC61131.ExpressionContext expressionctx_0 = repsubctx_0.T5 as STParserIEC61131.ExpressionContext;

				if (expressionctx_0 != null)
				{
					expressionctx_0.Accept(this);

					if (ReturnTarget == null)
					{
						Tree.ErrorExpressionSyntax errorexpr_2 = new ErrorExpressionSyntax(SourceText);
						ReturnTarget = errorexpr_2;
					}

					AddErrors((Tree.SyntaxNode)ReturnTarget, expressionctx_0);
					single_1 = (Tree.IExpressionSyntax)ReturnTarget;
					ReturnTarget = null;
				}

				if (repsubctx_0.T6 != null)
				{
					single_2 = NewToken((IToken)repsubctx_0.T6);
				}

				STParserIEC61131.ExpressionContext expressionctx_1 = repsubctx_0.T7 as STParserIEC61131.ExpressionContext;

				if (expressionctx_1 != null)
				{
					expressionctx_1.Accept(this);

					if (ReturnTarget == null)
					{
						Tree.ErrorExpressionSyntax errorexpr_3 = new ErrorExpressionSyntax(SourceText);
						ReturnTarget = errorexpr_3;
					}

					AddErrors((Tree.SyntaxNode)ReturnTarget, expressionctx_1);
					single_3 = (Tree.IExpressionSyntax)ReturnTarget;
					ReturnTarget = null;
				}

				if (repsubctx_0.T8 != null)
				{
					single_4 = NewToken((IToken)repsubctx_0.T8);
				}

				arraydimension_0 = new ArrayDimensionSyntax(SourceText, single_5, single_1, single_2, single_3, single_4);
				AddErrors(arraydimension_0, null);
				multiple_0.Add(arraydimension_0);
				single_5 = null;
				single_1 = null;
				single_2 = null;
				single_3 = null;
				single_4 = null;
			}

			// PatchUnexpectedTokensIntoElements receives the finished list; when it returns
			// leftover tokens, they are kept on one extra element marked as an error so they stay
			// in the tree.
			IReadOnlyList<Tree.ISyntaxToken> trailingtokens_0 = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<Tree.ISyntaxNode>)multiple_0);

			if (trailingtokens_0 != null)
			{
				// All the part locals are null here, since they were cleared after the first
				// element and after each repetition, so this extra element holds only the leftover
				// tokens.
				ArrayDimensionSyntax arraydimension_1 = new ArrayDimensionSyntax(SourceText, single_5, single_1, single_2, single_3, single_4);
				arraydimension_1.AddUnexpectedTokens(trailingtokens_0);
				arraydimension_1.SetHasError(true);
				multiple_0.Add(arraydimension_1);
			}

			// The list itself, not a node, is left in ReturnTarget; VisitArrayDimensions reads it
			// back through a cast to the same list type.
			ReturnTarget = multiple_0;
			return false;
		}

		public override bool VisitStringDeclaration(STParserIEC61131.StringDeclarationContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			if (IsEmpty(context))
			{
				return false;
			}

			StringDeclarationSyntax stringdecl_0 = null;
			IList<Tree.IPragmaSyntax> multiple_1 = new List<Tree.IPragmaSyntax>();
			Tree.ISyntaxToken single_2 = null;
			Tree.ISyntaxToken single_3 = null;
			Tree.ISyntaxToken single_4 = null;
			Tree.IExpressionSyntax single_5 = null;
			Tree.ISyntaxToken single_6 = null;

			foreach (STParserIEC61131.PragmaContext repctx_0 in context.pragma())
			{
				if (repctx_0 != null)
				{
					STParserIEC61131.PragmaContext pragmactx_0 = repctx_0;
					pragmactx_0.Accept(this);

					if ((Tree.IPragmaSyntax)ReturnTarget != null)
					{
						multiple_1.Add((Tree.IPragmaSyntax)ReturnTarget);
					}

					ReturnTarget = null;
				}
			}

			if (context.T1 != null)
			{
				single_2 = NewToken(context.T1);
			}

			if (context.T2 != null)
			{
				single_3 = NewToken(context.T2);
			}

			if (context.T3 != null)
			{
				single_4 = NewToken(context.T3);
			}

			if (context.T4 != null)
			{
				context.T4.Accept(this);

				// An expression child that produced nothing is replaced by an
				// ErrorExpressionSyntax, and AddErrors is then called with whichever node is used
				// and the T4 context.
				if (ReturnTarget == null)
				{
					Tree.ErrorExpressionSyntax errorexpr_0 = new ErrorExpressionSyntax(SourceText);
					ReturnTarget = errorexpr_0;
				}

				AddErrors((Tree.SyntaxNode)ReturnTarget, context.T4);
				single_5 = (Tree.IExpressionSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			if (context.T5 != null)
			{
				single_6 = NewToken(context.T5);
			}

			stringdecl_0 = new StringDeclarationSyntax(SourceText, multiple_1, single_2, single_3, single_4, single_5, single_6);
			AddErrors(stringdecl_0, context);
			ReturnTarget = stringdecl_0;

			return false;
		}

		public override bool VisitEnumTypeDeclaration(STParserIEC61131.EnumTypeDeclarationContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			if (IsEmpty(context))
			{
				return false;
			}

			EnumTypeDeclarationSyntax enumtypedecl_0 = null;
			IList<Tree.IPragmaSyntax> multiple_1 = new List<Tree.IPragmaSyntax>();
			Tree.ISyntaxToken single_2 = null;
			Tree.ISyntaxToken single_3 = null;
			Tree.ISyntaxToken single_4 = null;
			IList<Tree.IEnumValueSyntax> multiple_5 = new List<Tree.IEnumValueSyntax>();
			Tree.ISyntaxToken single_6 = null;
			Tree.ISyntaxToken single_7 = null;
			Tree.IExpressionInitializerSyntax single_8 = null;
			Tree.ISyntaxToken single_9 = null;

			foreach (STParserIEC61131.PragmaContext repctx_0 in context.pragma())
			{
				if (repctx_0 != null)
				{
					STParserIEC61131.PragmaContext pragmactx_0 = repctx_0;
					pragmactx_0.Accept(this);

					if ((Tree.IPragmaSyntax)ReturnTarget != null)
					{
						multiple_1.Add((Tree.IPragmaSyntax)ReturnTarget);
					}

					ReturnTarget = null;
				}
			}

			if (context.T1 != null)
			{
				single_2 = NewToken(context.T1);
			}

			if (context.T2 != null)
			{
				single_3 = NewToken(context.T2);
			}

			if (context.T3 != null)
			{
				single_4 = NewToken(context.T3);
			}

			if (context.T4 != null)
			{
				context.T4.Accept(this);
				// Falls back to the empty list when the value list child produced nothing, so the
				// node never receives a null list.
				multiple_5 = (IList<Tree.IEnumValueSyntax>)ReturnTarget ?? multiple_5;
				ReturnTarget = null;
			}

			if (context.T5 != null)
			{
				single_6 = NewToken(context.T5);
			}

			if (context.T6 != null)
			{
				single_7 = NewToken(context.T6);
			}

			if (context.T7 != null)
			{
				context.T7.Accept(this);
				// Unlike expression and type children, the initializer gets no error placeholder:
				// if the child leaves nothing, the declaration is built with a null initializer.
				single_8 = (Tree.IExpressionInitializerSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			if (context.T8 != null)
			{
				single_9 = NewToken(context.T8);
			}

			enumtypedecl_0 = new EnumTypeDeclarationSyntax(SourceText, multiple_1, single_2, single_3, single_4, multiple_5, single_6, single_7, single_8, single_9);
			AddErrors(enumtypedecl_0, context);
			ReturnTarget = enumtypedecl_0;

			return false;
		}

		/// <summary>
		/// Builds the list of enum values: one from T0, then one per repetition entry with T1 as
		/// its leading separator and T2 in the place the first element's T0 took. For example, T0
		/// plus three repetitions gives four EnumValueSyntax elements, the first with a null
		/// separator.
		/// </summary>
		public override bool VisitSubrule_enumValue(STParserIEC61131.Subrule_enumValueContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			if (IsEmpty(context))
			{
				return false;
			}

			IList<Tree.IEnumValueSyntax> multiple_0 = new List<Tree.IEnumValueSyntax>();
			Tree.ISyntaxToken single_1 = null;
			Tree.ISyntaxToken single_2 = null;

			if (context.T0 != null)
			{
				single_1 = NewToken(context.T0);
			}

			// single_2 is still null here, which builds the first element without a leading
			// separator.
			EnumValueSyntax enumvalue_0 = new EnumValueSyntax(SourceText, single_2, single_1);
			AddErrors(enumvalue_0, null);
			multiple_0.Add(enumvalue_0);
			single_1 = null;

			foreach (RepetitionSubContext repsubctx_0 in context.gen_repetitionSubCtx)
			{
				if (repsubctx_0.T1 != null)
				{
					single_2 = NewToken((IToken)repsubctx_0.T1);
				}

				if (repsubctx_0.T2 != null)
				{
					single_1 = NewToken((IToken)repsubctx_0.T2);
				}

				EnumValueSyntax enumvalue_1 = new EnumValueSyntax(SourceText, single_2, single_1);
				AddErrors(enumvalue_1, null);
				multiple_0.Add(enumvalue_1);
				// Both locals are cleared so a repetition lacking T1 or T2 does not reuse the
				// previous entry's token.
				single_2 = null;
				single_1 = null;
			}

			IReadOnlyList<Tree.ISyntaxToken> trailingtokens_0 = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<Tree.ISyntaxNode>)multiple_0);

			if (trailingtokens_0 != null)
			{
				// Both token locals are null after the loop, so this error element carries only
				// the leftover tokens.
				EnumValueSyntax enumvalue_2 = new EnumValueSyntax(SourceText, single_2, single_1);
				enumvalue_2.AddUnexpectedTokens(trailingtokens_0);
				enumvalue_2.SetHasError(true);
				multiple_0.Add(enumvalue_2);
			}

			ReturnTarget = multiple_0;
			return false;
		}

		/// <summary>
		/// Follows the enum declaration pattern, with a type from T3 before token T4 and the named
		/// value list from T5; a missing type is replaced by ErrorTypeSyntax, while a missing
		/// initializer from T8 stays null.
		/// </summary>
		public override bool VisitNamedValueTypeDeclaration(STParserIEC61131.NamedValueTypeDeclarationContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			if (IsEmpty(context))
			{
				return false;
			}

			NamedValueTypeDeclarationSyntax namedvaluetypedecl_0 = null;
			IList<Tree.IPragmaSyntax> multiple_1 = new List<Tree.IPragmaSyntax>();
			Tree.ISyntaxToken single_2 = null;
			Tree.ISyntaxToken single_3 = null;
			Tree.ITypeSyntax single_4 = null;
			Tree.ISyntaxToken single_5 = null;
			IList<Tree.INamedValueSyntax> multiple_6 = new List<Tree.INamedValueSyntax>();
			Tree.ISyntaxToken single_7 = null;
			Tree.ISyntaxToken single_8 = null;
			Tree.IExpressionInitializerSyntax single_9 = null;
			Tree.ISyntaxToken single_10 = null;

			foreach (STParserIEC61131.PragmaContext repctx_0 in context.pragma())
			{
				if (repctx_0 != null)
				{
					STParserIEC61131.PragmaContext pragmactx_0 = repctx_0;
					pragmactx_0.Accept(this);

					if ((Tree.IPragmaSyntax)ReturnTarget != null)
					{
						multiple_1.Add((Tree.IPragmaSyntax)ReturnTarget);
					}

					ReturnTarget = null;
				}
			}

			if (context.T1 != null)
			{
				single_2 = NewToken(context.T1);
			}

			if (context.T2 != null)
			{
				single_3 = NewToken(context.T2);
			}

			if (context.T3 != null)
			{
				context.T3.Accept(this);

				if (ReturnTarget == null)
				{
					Tree.ErrorTypeSyntax errortype_0 = new ErrorTypeSyntax(SourceText);
					ReturnTarget = errortype_0;
				}

				AddErrors((Tree.SyntaxNode)ReturnTarget, context.T3);
				single_4 = (Tree.ITypeSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			if (context.T4 != null)
			{
				single_5 = NewToken(context.T4);
			}

			if (context.T5 != null)
			{
				context.T5.Accept(this);
				// The cast assumes a list of named values; an empty list stands in when the child
				// produced nothing.
				multiple_6 = (IList<Tree.INamedValueSyntax>)ReturnTarget ?? multiple_6;
				ReturnTarget = null;
			}

			if (context.T6 != null)
			{
				single_7 = NewToken(context.T6);
			}

			if (context.T7 != null)
			{
				single_8 = NewToken(context.T7);
			}

			if (context.T8 != null)
			{
				context.T8.Accept(this);
				single_9 = (Tree.IExpressionInitializerSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			if (context.T9 != null)
			{
				single_10 = NewToken(context.T9);
			}

			namedvaluetypedecl_0 = new NamedValueTypeDeclarationSyntax(SourceText, multiple_1, single_2, single_3, single_4, single_5, multiple_6, single_7, single_8, single_9, single_10);
			AddErrors(namedvaluetypedecl_0, context);
			ReturnTarget = namedvaluetypedecl_0;

			return false;
		}

		/// <summary>
		/// Builds the named value list: the first element from T0, T1 and the initializer in T2,
		/// then one per repetition entry from T3 as leading separator, T4, T5 and T6. Initializers
		/// are optional here: a missing T6, or one that is not an ExpressionInitializerContext,
		/// leaves the element's initializer null.
		/// </summary>
		public override bool VisitSubrule_namedValue(STParserIEC61131.Subrule_namedValueContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			if (IsEmpty(context))
			{
				return false;
			}

			IList<Tree.INamedValueSyntax> multiple_0 = new List<Tree.INamedValueSyntax>();
			Tree.ISyntaxToken single_1 = null;
			Tree.ISyntaxToken single_2 = null;
			Tree.IExpressionInitializerSyntax single_3 = null;
			Tree.ISyntaxToken single_4 = null;

			if (context.T0 != null)
			{
				single_1 = NewToken(context.T0);
			}

			if (context.T1 != null)
			{
				single_2 = NewToken(context.T1);
			}

			if (context.T2 != null)
			{
				context.T2.Accept(this);
				single_3 = (Tree.IExpressionInitializerSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			// single_4 has not been set yet, so the first element is built without a leading
			// separator.
			NamedValueSyntax namedvalue_0 = new NamedValueSyntax(SourceText, single_4, single_1, single_2, single_3);
			AddErrors(namedvalue_0, null);
			multiple_0.Add(namedvalue_0);
			single_1 = null;
			single_2 = null;
			single_3 = null;

			foreach (RepetitionSubContext repsubctx_0 in context.gen_repetitionSubCtx)
			{
				if (repsubctx_0.T3 != null)
				{
					single_4 = NewToken((IToken)repsubctx_0.T3);
				}

				if (repsubctx_0.T4 != null)
				{
					single_1 = NewToken((IToken)repsubctx_0.T4);
				}

				if (repsubctx_0.T5 != null)
				{
					single_2 = NewToken((IToken)repsubctx_0.T5);
				}

				STParserIEC61131.ExpressionInitializerContext exprinitctx_0 = repsubctx_0.T6 as STParserIEC61131.ExpressionInitializerContext;

				if (exprinitctx_0 != null)
				{
					exprinitctx_0.Accept(this);
					single_3 = (Tree.IExpressionInitializerSyntax)ReturnTarget;
					ReturnTarget = null;
				}

				NamedValueSyntax namedvalue_1 = new NamedValueSyntax(SourceText, single_4, single_1, single_2, single_3);
				AddErrors(namedvalue_1, null);
				multiple_0.Add(namedvalue_1);
				single_4 = null;
				single_1 = null;
				single_2 = null;
				single_3 = null;
			}

			IReadOnlyList<Tree.ISyntaxToken> trailingtokens_0 = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<Tree.ISyntaxNode>)multiple_0);

			if (trailingtokens_0 != null)
			{
				// Every part local is null after the loop, so the extra error element holds only
				// the trailing tokens.
				NamedValueSyntax namedvalue_2 = new NamedValueSyntax(SourceText, single_4, single_1, single_2, single_3);
				namedvalue_2.AddUnexpectedTokens(trailingtokens_0);
				namedvalue_2.SetHasError(true);
				multiple_0.Add(namedvalue_2);
			}

			ReturnTarget = multiple_0;
			return false;
		}

		public override bool VisitReferenceTypeDeclaration(STParserIEC61131.ReferenceTypeDeclarationContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			if (IsEmpty(context))
			{
				return false;
			}

			ReferenceTypeDeclarationSyntax referencetypedecl_0 = null;
			IList<Tree.IPragmaSyntax> multiple_1 = new List<Tree.IPragmaSyntax>();
			Tree.ISyntaxToken single_2 = null;
			Tree.ISyntaxToken single_3 = null;
			Tree.ISyntaxToken single_4 = null;
			Tree.ITypeSyntax single_5 = null;
			Tree.ISyntaxToken single_6 = null;

			foreach (STParserIEC61131.PragmaContext repctx_0 in context.pragma())
			{
				if (repctx_0 != null)
				{
					STParserIEC61131.PragmaContext pragmactx_0 = repctx_0;
					pragmactx_0.Accept(this);

					if ((Tree.IPragmaSyntax)ReturnTarget != null)
					{
						multiple_1.Add((Tree.IPragmaSyntax)ReturnTarget);
					}

					ReturnTarget = null;
				}
			}

			if (context.T1 != null)
			{
				single_2 = NewToken(context.T1);
			}

			if (context.T2 != null)
			{
				single_3 = NewToken(context.T2);
			}

			if (context.T3 != null)
			{
				single_4 = NewToken(context.T3);
			}

			if (context.T4 != null)
			{
				context.T4.Accept(this);

				if (ReturnTarget == null)
				{
					Tree.ErrorTypeSyntax errortype_0 = new ErrorTypeSyntax(SourceText);
					ReturnTarget = errortype_0;
				}

				AddErrors((Tree.SyntaxNode)ReturnTarget, context.T4);
				single_5 = (Tree.ITypeSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			if (context.T5 != null)
			{
				single_6 = NewToken(context.T5);
			}

			referencetypedecl_0 = new ReferenceTypeDeclarationSyntax(SourceText, multiple_1, single_2, single_3, single_4, single_5, single_6);
			AddErrors(referencetypedecl_0, context);
			ReturnTarget = referencetypedecl_0;

			return false;
		}

		/// <summary>
		/// Builds a TypeDeclarationSectionSyntax from token T0, the access modifier in T1, every
		/// entry of typeDeclaration() and token T3; T2 is not read here.
		/// </summary>
		public override bool VisitTypeDeclarationSection(STParserIEC61131.TypeDeclarationSectionContext context)
		{
			if (ReturnTarget != null)
			{
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
			}

			if (IsEmpty(context))
			{
				return false;
			}

			TypeDeclarationSectionSyntax typedeclsec_0 = null;
			Tree.ISyntaxToken single_1 = null;
			Tree.IAccessModifierSyntax single_2 = null;
			IList<Tree.ITypeDeclarationSyntax> multiple_3 = new List<Tree.ITypeDeclarationSyntax>();
			Tree.ISyntaxToken single_4 = null;

			if (context.T0 != null)
			{
				single_1 = NewToken(context.T0);
			}

			if (context.T1 != null)
			{
				context.T1.Accept(this);
				// An access modifier child that leaves nothing yields a null modifier; no
				// placeholder is used.
				single_2 = (Tree.IAccessModifierSyntax)ReturnTarget;
				ReturnTarget = null;
			}

			foreach (STParserIEC61131.TypeDeclarationContext repctx_0 in context.typeDeclaration())
			{
				if (repctx_0 != null)
				{
					STParserIEC61131.TypeDeclarationContext typedeclctx_0 = repctx_0;
					typedeclctx_0.Accept(this);

					// Each type declaration that produced no node is replaced with
					// ErrorTypeDeclarationSyntax, so the list gets one element per non-null entry
					// of typeDeclaration().
					if (ReturnTarget == null)
					{
						Tree.ErrorTypeDeclarationSyntax errortypedecl_0 = new ErrorTypeDeclarationSyntax(SourceText);
						ReturnTarget = errortypedecl_0;
					}

					AddErrors((Tree.SyntaxNode)ReturnTarget, typedeclctx_0);

					if ((Tree.ITypeDeclarationSyntax)ReturnTarget != null)
					{
						multiple_3.Add((Tree.ITypeDeclarationSyntax)ReturnTarget);
					}

					ReturnTarget = null;
				}
			}

			if (context.T3 != null)
			{
				single_4 = NewToken(context.T3);
			}

			typedeclsec_0 = new TypeDeclarationSectionSyntax(SourceText, single_1, single_2, multiple_3, single_4);
			// The section node is stored last, after every child result has been taken out of
			// ReturnTarget, so the caller finds only this node in the slot.
			AddErrors(typedeclsec_0, context);
			ReturnTarget = typedeclsec_0;

			return false;
		}
	}
}
