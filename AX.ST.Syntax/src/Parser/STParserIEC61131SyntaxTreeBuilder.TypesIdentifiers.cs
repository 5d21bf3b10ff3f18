/*
 * These visitor overrides turn ANTLR parse contexts for variable declarations, VAR sections,
 * modifiers, identifier access and expression, array and structure initializers into syntax-tree
 * nodes. Every method works through the single shared ReturnTarget slot. It must be null on entry.
 * Each child context is visited with Accept, its product is read from ReturnTarget, and the slot
 * is cleared at once. The method then builds its own node, hands it to AddErrors and leaves it in
 * ReturnTarget for the caller. The Subrule_ methods leave a flat list instead of a node, and the
 * matching list visitors cast that list out of the slot.
 */
using AX.Text;
using AX.ST.Syntax.Tree;
using System;
using System.Collections.Generic;
using Antlr4.Runtime;

namespace AX.ST.Syntax.Parser
{
    internal partial class STParserIEC61131SyntaxTreeBuilder
    {
		public override bool VisitVariableDeclaration(STParserIEC61131.VariableDeclarationContext context)
		{
			// ReturnTarget is one slot shared by all visits. A value still sitting there would be
			// read as this visit's product by the caller, so an uncleared slot is treated as a
			// broken call sequence.
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			// An empty context yields no node and ReturnTarget stays null. Callers either accept
			// the null or replace it with an error placeholder.
			if (this.IsEmpty(context)) return false;
			 VariableDeclarationSyntax result = default;
			 IList<IPragmaSyntax>  pragma2 = new List<IPragmaSyntax>();
			 IVariableListSyntax variableList3 = default;
			 IVariableNameAtSyntax variableNameAt4 = default;
			 ISyntaxToken ColonToken5 = default;
			 ITypeSyntax type6 = default;
			 ISyntaxToken AssignToken7 = default;
			 IInitializerSyntax initializer8 = default;
			 ISyntaxToken SemicolonToken9 = default;
			foreach(var subContext0 in context.pragma())
			{
				if (subContext0 != null)
				{
						var subContext1 = subContext0;
						subContext1.Accept(this);
						if (this.ReturnTarget is IPragmaSyntax value)
						{
							pragma2.Add(value);
						}
						this.ReturnTarget = null;
				}
			}
			if (context.T1 != null)
			{
					context.T1.Accept(this);
					// This is a direct cast: a null result becomes a null list, but a result of
					// any other type would throw InvalidCastException.
					variableList3 = (IVariableListSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T2 != null)
			{
					context.T2.Accept(this);
					variableNameAt4 = (IVariableNameAtSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T3 != null)
			{
					ColonToken5 = this.NewToken(context.T3);
			}
			if (context.T4 != null)
			{
					context.T4.Accept(this);
					// When the type context is present but produces nothing, ErrorTypeSyntax
					// stands in. This keeps the type slot non-null whenever T4 exists.
					if (this.ReturnTarget == null)
					{
						var value = new ErrorTypeSyntax(this.SourceText);
						this.ReturnTarget = value;
					}
					// AddErrors receives the node, which may be the placeholder, together with the
					// T4 context it was built for, before the node is stored in type6.
					AddErrors((SyntaxNode)this.ReturnTarget, context.T4);
					type6 = (ITypeSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T5 != null)
			{
					AssignToken7 = this.NewToken(context.T5);
			}
			if (context.T6 != null)
			{
					context.T6.Accept(this);
					// The initializer gets the same treatment as the type: a null result is
					// replaced by ErrorInitializerSyntax before AddErrors and the cast.
					if (this.ReturnTarget == null)
					{
						var value = new ErrorInitializerSyntax(this.SourceText);
						this.ReturnTarget = value;
					}
					AddErrors((SyntaxNode)this.ReturnTarget, context.T6);
					initializer8 = (IInitializerSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T7 != null)
			{
					SemicolonToken9 = this.NewToken(context.T7);
			}
			result = new VariableDeclarationSyntax(this.SourceText, pragma2, variableList3, variableNameAt4, ColonToken5, type6, AssignToken7, initializer8, SemicolonToken9);
			// AddErrors is called for the whole declaration context only after the node exists,
			// because it needs the node to attach to.
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Wraps the list produced by the additional-variable-name subrule in a VariableListSyntax.
		/// </summary>
		public override bool VisitVariableList(STParserIEC61131.VariableListContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 VariableListSyntax result = default;
			 IList<IAdditionalVariableNameSyntax>  additionalVariableName0 = new List<IAdditionalVariableNameSyntax>();
			if (context.T0 != null)
			{
					context.T0.Accept(this);
					// If the child visit left null, for example because its context was empty, the
					// fresh empty list is kept, so VariableListSyntax never receives a null list.
					additionalVariableName0 = (IList<IAdditionalVariableNameSyntax>)ReturnTarget ?? additionalVariableName0;
					this.ReturnTarget = null;
			}
			result = new VariableListSyntax(this.SourceText, additionalVariableName0);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}
		/// <summary>
		/// Flattens a first item plus a sequence of repetition sub-contexts into a list of
		/// AdditionalVariableNameSyntax elements. It returns the list itself, not a node, through
		/// ReturnTarget. With three repetitions the list holds four elements, or five if unexpected
		/// tokens are patched in.
		/// </summary>
		public override bool VisitSubrule_additionalVariableName(STParserIEC61131.Subrule_additionalVariableNameContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 IList<IAdditionalVariableNameSyntax>  additionalVariableName0 = new List<IAdditionalVariableNameSyntax>();
			 ISyntaxToken AdditionalVariableNameCommaToken2 = default;
			 ISyntaxToken RepetitionVariableNameIdentifierToken1 = default;
			if (context.T0 != null)
			{
					AdditionalVariableNameCommaToken2 = this.NewToken(context.T0);
			}
			// The first element is built before any identifier token has been read, so it carries
			// only T0's token, placed in the comma position.
			var result2 = new AdditionalVariableNameSyntax(this.SourceText, RepetitionVariableNameIdentifierToken1, AdditionalVariableNameCommaToken2);
			// The context is passed as null because this element is assembled from loose tokens
			// rather than from a context of its own.
			AddErrors(result2, null);
			additionalVariableName0.Add(result2);
			// The comma is cleared so the first repetition cannot inherit T0's token.
			AdditionalVariableNameCommaToken2 = null;
			// Each repetition provides an optional identifier (T1) and an optional trailing comma
			// (T2), and each one always adds exactly one element.
			foreach(RepetitionSubContext subContext1 in context.gen_repetitionSubCtx)
			{
				if (subContext1.T1 != null)
				{
						RepetitionVariableNameIdentifierToken1 = this.NewToken((IToken)subContext1.T1);
				}
				if (subContext1.T2 != null)
				{
						AdditionalVariableNameCommaToken2 = this.NewToken((IToken)subContext1.T2);
				}
				var result3 = new AdditionalVariableNameSyntax(this.SourceText, RepetitionVariableNameIdentifierToken1, AdditionalVariableNameCommaToken2);
				AddErrors(result3, null);
				additionalVariableName0.Add(result3);
				// Both tokens are reset after every element, so a repetition that lacks a token
				// gets null instead of the previous repetition's token.
				RepetitionVariableNameIdentifierToken1 = null;
				AdditionalVariableNameCommaToken2 = null;
			}
			// PatchUnexpectedTokensIntoElements is given the elements built so far. A non-null
			// result holds tokens that still need a home, and these go into one extra element.
			var patchedUnexpectedTokens4 = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)additionalVariableName0);
			if (patchedUnexpectedTokens4 != null)
			{
				// At this point both token variables are always null, whether or not the loop ran,
				// so this element carries only the unexpected tokens and its error flag.
				var result5 = new AdditionalVariableNameSyntax(this.SourceText, RepetitionVariableNameIdentifierToken1, AdditionalVariableNameCommaToken2);
				result5.AddUnexpectedTokens(patchedUnexpectedTokens4);
				result5.SetHasError(true);
				additionalVariableName0.Add(result5);
			}
			this.ReturnTarget = additionalVariableName0;
			return false;
		}

		/// <summary>
		/// Builds a VariableNameAtSyntax from up to three tokens: name identifier, direction and
		/// particle. Any missing token stays null.
		/// </summary>
		public override bool VisitVariableNameAt(STParserIEC61131.VariableNameAtContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 VariableNameAtSyntax result = default;
			 ISyntaxToken VariableNameIdentifierToken1 = default;
			 ISyntaxToken AtDirectionToken2 = default;
			 ISyntaxToken AtParticleToken3 = default;
			if (context.T0 != null)
			{
					VariableNameIdentifierToken1 = this.NewToken(context.T0);
			}
			if (context.T1 != null)
			{
					AtDirectionToken2 = this.NewToken(context.T1);
			}
			if (context.T2 != null)
			{
					AtParticleToken3 = this.NewToken(context.T2);
			}
			result = new VariableNameAtSyntax(this.SourceText, VariableNameIdentifierToken1, AtDirectionToken2, AtParticleToken3);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Builds an ExpressionInitializerSyntax from an optional qualified enum access and an
		/// expression.
		/// </summary>
		public override bool VisitExpressionInitializer(STParserIEC61131.ExpressionInitializerContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 ExpressionInitializerSyntax result = default;
			 IQualifiedEnumAccessSyntax qualifiedEnumAccess0 = default;
			 IExpressionSyntax expression1 = default;
			if (context.T0 != null)
			{
					context.T0.Accept(this);
					// The enum access is cast directly with no placeholder, so an empty child
					// leaves this part null.
					qualifiedEnumAccess0 = (IQualifiedEnumAccessSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T1 != null)
			{
					context.T1.Accept(this);
					// The expression, unlike the enum access, is never left null when T1 is
					// present: ErrorExpressionSyntax stands in for a missing result.
					if (this.ReturnTarget == null)
					{
						var value = new ErrorExpressionSyntax(this.SourceText);
						this.ReturnTarget = value;
					}
					AddErrors((SyntaxNode)this.ReturnTarget, context.T1);
					expression1 = (IExpressionSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			result = new ExpressionInitializerSyntax(this.SourceText, qualifiedEnumAccess0, expression1);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Builds an ArrayInitializerSyntax from an opening bracket, an element list and a closing
		/// bracket. Any of the three may be null if absent from the parse.
		/// </summary>
		public override bool VisitArrayInitializer(STParserIEC61131.ArrayInitializerContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 ArrayInitializerSyntax result = default;
			 ISyntaxToken OpenCircleBracketToken1 = default;
			 IArrayInitializerListSyntax arrayInitializerList2 = default;
			 ISyntaxToken CloseCircleBracketToken3 = default;
			if (context.T0 != null)
			{
					OpenCircleBracketToken1 = this.NewToken(context.T0);
			}
			if (context.T1 != null)
			{
					context.T1.Accept(this);
					arrayInitializerList2 = (IArrayInitializerListSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T2 != null)
			{
					CloseCircleBracketToken3 = this.NewToken(context.T2);
			}
			result = new ArrayInitializerSyntax(this.SourceText, OpenCircleBracketToken1, arrayInitializerList2, CloseCircleBracketToken3);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Wraps the list produced by the array-element subrule in an ArrayInitializerListSyntax.
		/// </summary>
		public override bool VisitArrayInitializerList(STParserIEC61131.ArrayInitializerListContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 ArrayInitializerListSyntax result = default;
			 IList<IArrayElementInitializerSyntax>  arrayElementInitializer0 = new List<IArrayElementInitializerSyntax>();
			if (context.T0 != null)
			{
					context.T0.Accept(this);
					// As in VisitVariableList, a null child result falls back to the empty list,
					// so the node always receives a list.
					arrayElementInitializer0 = (IList<IArrayElementInitializerSyntax>)ReturnTarget ?? arrayElementInitializer0;
					this.ReturnTarget = null;
			}
			result = new ArrayInitializerListSyntax(this.SourceText, arrayElementInitializer0);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}
		/// <summary>
		/// Flattens array element initializers into a list of ArrayElementInitializerSyntax and
		/// returns the list through ReturnTarget. The first element comes from T0 to T4. Each
		/// repetition sub-context adds one more element with a leading comma. With two repetitions
		/// the list has three elements, plus one if unexpected tokens are patched in.
		/// </summary>
		public override bool VisitSubrule_arrayElementInitializer(STParserIEC61131.Subrule_arrayElementInitializerContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 IList<IArrayElementInitializerSyntax>  arrayElementInitializer0 = new List<IArrayElementInitializerSyntax>();
			 ISyntaxToken IndexToken4 = default;
			 ISyntaxToken IndexEqualToken5 = default;
			 IInitializerSyntax initializer6 = default;
			 ISyntaxToken IndexCommaToken7 = default;
			 // IndexCommaToken9 holds the leading comma of a repeated element. It is only assigned
			 // inside the loop, so the first element always gets null here.
			 ISyntaxToken IndexCommaToken9 = default;
			if (context.T0 != null)
			{
					IndexToken4 = this.NewToken(context.T0);
			}
			if (context.T1 != null)
			{
					IndexEqualToken5 = this.NewToken(context.T1);
			}
			if (context.T2 != null)
			{
					context.T2.Accept(this);
					// A present initializer context that produces nothing is replaced by
					// ErrorInitializerSyntax, so the element's initializer slot is non-null
					// whenever a context for it existed.
					if (this.ReturnTarget == null)
					{
						var value = new ErrorInitializerSyntax(this.SourceText);
						this.ReturnTarget = value;
					}
					AddErrors((SyntaxNode)this.ReturnTarget, context.T2);
					initializer6 = (IInitializerSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T3 != null)
			{
					IndexCommaToken7 = this.NewToken(context.T3);
			}
			if (context.T4 != null)
			{
					context.T4.Accept(this);
					if (this.ReturnTarget == null)
					{
						var value = new ErrorInitializerSyntax(this.SourceText);
						this.ReturnTarget = value;
					}
					AddErrors((SyntaxNode)this.ReturnTarget, context.T4);
					initializer6 = (IInitializerSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			// The constructor takes the leading comma first and the trailing comma fourth, which
			// differs from the order in which the tokens are read.
			var result8 = new ArrayElementInitializerSyntax(this.SourceText, IndexCommaToken9, IndexToken4, IndexEqualToken5, IndexCommaToken7, initializer6);
			// The context is passed as null because the element spans several loose tokens rather
			// than one context.
			AddErrors(result8, null);
			arrayElementInitializer0.Add(result8);
			// The slots are cleared so the first repetition starts empty and cannot pick up the
			// leading element's tokens.
			IndexToken4 = null;
			IndexEqualToken5 = null;
			initializer6 = null;
			IndexCommaToken7 = null;
			initializer6 = null;
			// Repetition slots map as follows: T5 is the leading comma, T6 the index, T7 the
			// equals token, T8 and T10 initializer contexts, and T9 a trailing comma.
			foreach(RepetitionSubContext subContext9 in context.gen_repetitionSubCtx)
			{
				if (subContext9.T5 != null)
				{
						IndexCommaToken9 = this.NewToken((IToken)subContext9.T5);
				}
				if (subContext9.T6 != null)
				{
						IndexToken4 = this.NewToken((IToken)subContext9.T6);
				}
				if (subContext9.T7 != null)
				{
						IndexEqualToken5 = this.NewToken((IToken)subContext9.T7);
				}
				// A pattern match is used rather than a null check. A T8 that is missing or is not
				// an InitializerContext is skipped, and its slot stays null instead of throwing.
				if (subContext9.T8 is STParserIEC61131.InitializerContext subContext10)
				{
						subContext10.Accept(this);
						if (this.ReturnTarget == null)
						{
							var value = new ErrorInitializerSyntax(this.SourceText);
							this.ReturnTarget = value;
						}
						AddErrors((SyntaxNode)this.ReturnTarget, subContext10);
						initializer6 = (IInitializerSyntax)ReturnTarget;
						this.ReturnTarget = null;
				}
				if (subContext9.T9 != null)
				{
						IndexCommaToken7 = this.NewToken((IToken)subContext9.T9);
				}
				if (subContext9.T10 is STParserIEC61131.InitializerContext subContext11)
				{
						subContext11.Accept(this);
						if (this.ReturnTarget == null)
						{
							var value = new ErrorInitializerSyntax(this.SourceText);
							this.ReturnTarget = value;
						}
						AddErrors((SyntaxNode)this.ReturnTarget, subContext11);
						initializer6 = (IInitializerSyntax)ReturnTarget;
						this.ReturnTarget = null;
				}
				// One element is added per repetition, even if every slot in that repetition was
				// empty.
				var result12 = new ArrayElementInitializerSyntax(this.SourceText, IndexCommaToken9, IndexToken4, IndexEqualToken5, IndexCommaToken7, initializer6);
				AddErrors(result12, null);
				arrayElementInitializer0.Add(result12);
				// Every slot is reset after each element, so nothing carries over into the next
				// repetition or into the patch element below.
				IndexCommaToken9 = null;
				IndexToken4 = null;
				IndexEqualToken5 = null;
				initializer6 = null;
				IndexCommaToken7 = null;
				initializer6 = null;
			}
			// Once the loop has finished, all slots are null again, so any extra element built
			// here carries only the leftover tokens and is marked as erroneous.
			var patchedUnexpectedTokens14 = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)arrayElementInitializer0);
			if (patchedUnexpectedTokens14 != null)
			{
				var result15 = new ArrayElementInitializerSyntax(this.SourceText, IndexCommaToken9, IndexToken4, IndexEqualToken5, IndexCommaToken7, initializer6);
				result15.AddUnexpectedTokens(patchedUnexpectedTokens14);
				result15.SetHasError(true);
				arrayElementInitializer0.Add(result15);
			}
			this.ReturnTarget = arrayElementInitializer0;
			return false;
		}

		/// <summary>
		/// Builds a StructureInitializerSyntax from an opening brace, a member list and a closing
		/// brace.
		/// </summary>
		public override bool VisitStructureInitializer(STParserIEC61131.StructureInitializerContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 StructureInitializerSyntax result = default;
			 ISyntaxToken OpenBraceToken1 = default;
			 IStructureInitializerListSyntax structureInitializerList2 = default;
			 ISyntaxToken CloseBraceToken3 = default;
			if (context.T0 != null)
			{
					OpenBraceToken1 = this.NewToken(context.T0);
			}
			if (context.T1 != null)
			{
					context.T1.Accept(this);
					// The list child is cast directly. An empty child leaves the list part null
					// instead of substituting an error node.
					structureInitializerList2 = (IStructureInitializerListSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T2 != null)
			{
					CloseBraceToken3 = this.NewToken(context.T2);
			}
			result = new StructureInitializerSyntax(this.SourceText, OpenBraceToken1, structureInitializerList2, CloseBraceToken3);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Wraps the list produced by the member-initializer subrule in a
		/// StructureInitializerListSyntax.
		/// </summary>
		public override bool VisitStructureInitializerList(STParserIEC61131.StructureInitializerListContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 StructureInitializerListSyntax result = default;
			 IList<IMemberInitializerSyntax>  memberInitializer0 = new List<IMemberInitializerSyntax>();
			if (context.T0 != null)
			{
					context.T0.Accept(this);
					// A null child result keeps the empty list, so the node never gets a null
					// collection.
					memberInitializer0 = (IList<IMemberInitializerSyntax>)ReturnTarget ?? memberInitializer0;
					this.ReturnTarget = null;
			}
			result = new StructureInitializerListSyntax(this.SourceText, memberInitializer0);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Flattens member initializers into a list of MemberInitializerSyntax and returns the list
		/// through ReturnTarget. The first element uses T0 (name), T1 (equals) and T2 (initializer)
		/// and has no comma. Each repetition adds one element led by its comma. Two repetitions
		/// give three elements.
		/// </summary>
		public override bool VisitSubrule_memberInitializer(STParserIEC61131.Subrule_memberInitializerContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 IList<IMemberInitializerSyntax>  memberInitializer0 = new List<IMemberInitializerSyntax>();
			 ISyntaxToken MemberNameIdentifierToken2 = default;
			 ISyntaxToken MemberNameEqualToken3 = default;
			 IInitializerSyntax initializer4 = default;
			 ISyntaxToken MemberNameCommaToken7 = default;
			if (context.T0 != null)
			{
					MemberNameIdentifierToken2 = this.NewToken(context.T0);
			}
			if (context.T1 != null)
			{
					MemberNameEqualToken3 = this.NewToken(context.T1);
			}
			if (context.T2 != null)
			{
					context.T2.Accept(this);
					if (this.ReturnTarget == null)
					{
						var value = new ErrorInitializerSyntax(this.SourceText);
						this.ReturnTarget = value;
					}
					AddErrors((SyntaxNode)this.ReturnTarget, context.T2);
					initializer4 = (IInitializerSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			// MemberNameCommaToken7 is only assigned inside the loop, so the first element always
			// gets a null comma.
			var result6 = new MemberInitializerSyntax(this.SourceText, MemberNameCommaToken7, MemberNameIdentifierToken2, MemberNameEqualToken3, initializer4);
			AddErrors(result6, null);
			memberInitializer0.Add(result6);
			// The comma is not reset here because it is still null from its declaration.
			MemberNameIdentifierToken2 = null;
			MemberNameEqualToken3 = null;
			initializer4 = null;
			foreach(RepetitionSubContext subContext7 in context.gen_repetitionSubCtx)
			{
				if (subContext7.T3 != null)
				{
						MemberNameCommaToken7 = this.NewToken((IToken)subContext7.T3);
				}
				if (subContext7.T4 != null)
				{
						MemberNameIdentifierToken2 = this.NewToken((IToken)subContext7.T4);
				}
				if (subContext7.T5 != null)
				{
						MemberNameEqualToken3 = this.NewToken((IToken)subContext7.T5);
				}
				// As in the array subrule, the initializer is visited only if T6 is an
				// InitializerContext; otherwise the slot stays null.
				if (subContext7.T6 is STParserIEC61131.InitializerContext subContext8)
				{
						subContext8.Accept(this);
						if (this.ReturnTarget == null)
						{
							var value = new ErrorInitializerSyntax(this.SourceText);
							this.ReturnTarget = value;
						}
						AddErrors((SyntaxNode)this.ReturnTarget, subContext8);
						initializer4 = (IInitializerSyntax)ReturnTarget;
						this.ReturnTarget = null;
				}
				var result9 = new MemberInitializerSyntax(this.SourceText, MemberNameCommaToken7, MemberNameIdentifierToken2, MemberNameEqualToken3, initializer4);
				AddErrors(result9, null);
				memberInitializer0.Add(result9);
				// All four slots are cleared after each element, so a repetition missing a token
				// never reuses the previous one's.
				MemberNameCommaToken7 = null;
				MemberNameIdentifierToken2 = null;
				MemberNameEqualToken3 = null;
				initializer4 = null;
			}
			var patchedUnexpectedTokens10 = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)memberInitializer0);
			// Leftover unexpected tokens, if any, go into one trailing element whose regular slots
			// are all null and which is flagged as an error.
			if (patchedUnexpectedTokens10 != null)
			{
				var result11 = new MemberInitializerSyntax(this.SourceText, MemberNameCommaToken7, MemberNameIdentifierToken2, MemberNameEqualToken3, initializer4);
				result11.AddUnexpectedTokens(patchedUnexpectedTokens10);
				result11.SetHasError(true);
				memberInitializer0.Add(result11);
			}
			this.ReturnTarget = memberInitializer0;
			return false;
		}

		/// <summary>
		/// Wraps a single identifier token in an IdentifierAccessSyntax. The token is null if T0 is
		/// absent.
		/// </summary>
		public override bool VisitIdentifierAccess(STParserIEC61131.IdentifierAccessContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 IdentifierAccessSyntax result = default;
			 ISyntaxToken IdentifierToken1 = default;
			if (context.T0 != null)
			{
					IdentifierToken1 = this.NewToken(context.T0);
			}
			result = new IdentifierAccessSyntax(this.SourceText, IdentifierToken1);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Builds a VarDeclarationSectionSyntax from the opening keyword, optional section and
		/// access modifiers, any number of variable declarations, and the closing keyword.
		/// </summary>
		public override bool VisitVarDeclarationSection(STParserIEC61131.VarDeclarationSectionContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 VarDeclarationSectionSyntax result = default;
			 ISyntaxToken VarKeywordToken1 = default;
			 ISectionModifierSyntax sectionModifier2 = default;
			 IAccessModifierSyntax accessModifier3 = default;
			 IList<IVariableDeclarationSyntax>  variableDeclaration4 = new List<IVariableDeclarationSyntax>();
			 ISyntaxToken EndVarKeywordToken5 = default;
			if (context.T0 != null)
			{
					VarKeywordToken1 = this.NewToken(context.T0);
			}
			if (context.T1 != null)
			{
					context.T1.Accept(this);
					// Both modifier children are cast directly, so an empty modifier context
					// leaves that part null.
					sectionModifier2 = (ISectionModifierSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			if (context.T2 != null)
			{
					context.T2.Accept(this);
					accessModifier3 = (IAccessModifierSyntax)ReturnTarget;
					this.ReturnTarget = null;
			}
			// Declarations are visited in source order. Results that are null, such as empty
			// contexts, or that are not IVariableDeclarationSyntax are dropped, so the list holds
			// only real declarations.
			foreach(var subContext6 in context.variableDeclaration())
			{
				if (subContext6 != null)
				{
						var subContext7 = subContext6;
						subContext7.Accept(this);
						if (this.ReturnTarget is IVariableDeclarationSyntax value)
						{
							variableDeclaration4.Add(value);
						}
						this.ReturnTarget = null;
				}
			}
			if (context.T4 != null)
			{
					EndVarKeywordToken5 = this.NewToken(context.T4);
			}
			result = new VarDeclarationSectionSyntax(this.SourceText, VarKeywordToken1, sectionModifier2, accessModifier3, variableDeclaration4, EndVarKeywordToken5);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Builds an AccessModifierSyntax from up to four optional keyword tokens. The node
		/// receives whichever ones were parsed and null for the others.
		/// </summary>
		public override bool VisitAccessModifier(STParserIEC61131.AccessModifierContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 AccessModifierSyntax result = default;
			 ISyntaxToken ReadKeywordToken1 = default;
			 ISyntaxToken AndKeywordToken2 = default;
			 ISyntaxToken WriteKeywordToken3 = default;
			 ISyntaxToken ConstantKeywordToken4 = default;
			if (context.T0 != null)
			{
					ReadKeywordToken1 = this.NewToken(context.T0);
			}
			if (context.T1 != null)
			{
					AndKeywordToken2 = this.NewToken(context.T1);
			}
			if (context.T2 != null)
			{
					WriteKeywordToken3 = this.NewToken(context.T2);
			}
			if (context.T3 != null)
			{
					ConstantKeywordToken4 = this.NewToken(context.T3);
			}
			result = new AccessModifierSyntax(this.SourceText, ReadKeywordToken1, AndKeywordToken2, WriteKeywordToken3, ConstantKeywordToken4);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}

		/// <summary>
		/// Builds a SectionModifierSyntax from up to three optional keyword tokens, each left null
		/// if absent.
		/// </summary>
		public override bool VisitSectionModifier(STParserIEC61131.SectionModifierContext context)
		{
			if (this.ReturnTarget != null) throw new InvalidOperationException($"ReturnTarget has not been reset before recursive descent.");
			if (this.IsEmpty(context)) return false;
			 SectionModifierSyntax result = default;
			 ISyntaxToken RetainKeywordToken1 = default;
			 ISyntaxToken PersistentKeywordToken2 = default;
			 ISyntaxToken ConstantKeywordToken3 = default;
			if (context.T0 != null)
			{
					RetainKeywordToken1 = this.NewToken(context.T0);
			}
			if (context.T1 != null)
			{
					PersistentKeywordToken2 = this.NewToken(context.T1);
			}
			if (context.T2 != null)
			{
					ConstantKeywordToken3 = this.NewToken(context.T2);
			}
			result = new SectionModifierSyntax(this.SourceText, RetainKeywordToken1, PersistentKeywordToken2, ConstantKeywordToken3);
			this.AddErrors(result, context);
			this.ReturnTarget = result;
			return false;
		}
	}
}
