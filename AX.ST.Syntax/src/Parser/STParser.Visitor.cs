/*
 * Builds syntax-tree nodes from the parse-tree contexts of two expression forms: a typed
 * conversion expression and a lower/upper bound expression. The two visit methods return false
 * whenever they return, and pass their built node back through the shared ReturnTarget property
 * instead. A caller must find ReturnTarget null before it descends. The child visit sets it, the
 * caller reads it and resets it to null. Tokens are wrapped with NewToken, a child that produces
 * nothing is replaced by an ErrorExpressionSyntax, and AddErrors attaches parse errors to each
 * child node and then to the finished node.
 */
using System;
using System.CodeDom.Compiler;

using Antlr4.Runtime;
using Antlr4.Runtime.Misc;

using AX.ST.Syntax.Tree;
using AX.Text;

namespace AX.ST.Syntax.Parser
{
	internal partial class STParserIEC61131SyntaxTreeBuilder : STParserIEC61131BaseVisitor<Boolean>
	{
		/// <summary>
		/// The context's slots come in groups of four: a leading keyword, FROM, an inner
		/// expression, then a closing parenthesis. T0–T3 is the first group, T4–T7 the second, and
		/// so on up to T96–T99. Every group writes the same FROM, expression and RPAREN locals, so
		/// if several groups were populated the last one wins, while each leading keyword has its
		/// own local. Example: if only T48–T51 are set, the INT keyword, FROM, the expression and
		/// RPAREN are filled and every other keyword argument stays null.
		/// </summary>
		public override Boolean VisitConvertExpression(STParserIEC61131.ConvertExpressionContext context)
		{
			// A non-null ReturnTarget on entry means an earlier result was never taken by its
			// caller. Carrying on would let that stale node be read as if it were this method's
			// child.
			if (ReturnTarget != null)
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");


			// Returning here leaves ReturnTarget null, so a caller using the pattern below puts an
			// ErrorExpressionSyntax in place of this node.
			if (IsEmpty(context))
				return false;


			// Holds the node built at the end, which becomes this visit's result.
			ConvertExpressionSyntax _convertExpression = default;

			// Every local starts as null, and any whose slot is absent is passed to the
			// constructor as null.
			ISyntaxToken _convert_LPAREN = default;
			ISyntaxToken _convert_RPAREN = default;
			IExpressionSyntax _expression = default;
			ISyntaxToken _convert_FROM = default;
			ISyntaxToken _convert_TO = default;
			ISyntaxToken _convert_ARRAY = default;
			ISyntaxToken _convert_BBOOL = default;
			ISyntaxToken _convert_BDT = default;
			ISyntaxToken _convert_BOOL = default;
			ISyntaxToken _convert_BSTRING = default;
			ISyntaxToken _convert_BWSTRING = default;
			ISyntaxToken _convert_DATE = default;
			ISyntaxToken _convert_DATE_AND_TIME = default;
			ISyntaxToken _convert_DINT = default;
			ISyntaxToken _convert_DWORD = default;
			ISyntaxToken _convert_INT = default;
			ISyntaxToken _convert_LINT = default;
			ISyntaxToken _convert_LREAL = default;
			ISyntaxToken _convert_LWORD = default;
			ISyntaxToken _convert_LDATE = default;
			ISyntaxToken _convert_LDATE_AND_TIME = default;
			ISyntaxToken _convert_LTIME = default;
			ISyntaxToken _convert_REAL = default;
			ISyntaxToken _convert_STRING = default;
			ISyntaxToken _convert_TIME = default;
			ISyntaxToken _convert_TOD = default;
			ISyntaxToken _convert_WORD = default;
			ISyntaxToken _convert_WSTRING = default;

			// The first group's leading slot goes into the LPAREN local rather than into a type
			// keyword.
			if (context.T0 != null)
				_convert_LPAREN = NewToken(context.T0);

			if (context.T1 != null)
				_convert_FROM = NewToken(context.T1);

			// Accept sends the child context to its own Visit method, which leaves its node in
			// ReturnTarget. A null result is replaced with an ErrorExpressionSyntax over
			// SourceText, so an existing slot never yields a null expression. The cast assumes the
			// child built an expression node; any other node type would throw
			// InvalidCastException.
			if (context.T2 != null)
			{
				context.T2.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				// Errors recorded against the child context are attached to the child node, not to
				// the conversion node.
				AddErrors((SyntaxNode)ReturnTarget, context.T2);

				_expression = (IExpressionSyntax)ReturnTarget;

				// Clearing is required, because the next Accept call would otherwise hit the guard
				// at the top of the child's visit method and throw.
				ReturnTarget = null;
			}

			// Closes the first group.
			if (context.T3 != null)
				_convert_RPAREN = NewToken(context.T3);

			// The second group starts with TO. Its FROM, expression and parenthesis slots write
			// the same locals as the first group.
			if (context.T4 != null)
				_convert_TO = NewToken(context.T4);

			// Replaces any FROM token already taken from T1.
			if (context.T5 != null)
				_convert_FROM = NewToken(context.T5);

			// Follows the same descend, substitute, attach and clear steps as the first expression
			// slot, and replaces any expression set earlier.
			if (context.T6 != null)
			{
				context.T6.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T6);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T7 != null)
				_convert_RPAREN = NewToken(context.T7);

			// The ARRAY group, T8–T11, begins the run of groups whose leading slot is a type
			// keyword.
			if (context.T8 != null)
				_convert_ARRAY = NewToken(context.T8);

			if (context.T9 != null)
				_convert_FROM = NewToken(context.T9);

			if (context.T10 != null)
			{
				context.T10.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T10);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T11 != null)
				_convert_RPAREN = NewToken(context.T11);

			// From here on, each group leads with its own type keyword and then repeats the FROM,
			// expression and RPAREN steps.
			if (context.T12 != null)
				_convert_BBOOL = NewToken(context.T12);

			if (context.T13 != null)
				_convert_FROM = NewToken(context.T13);

			if (context.T14 != null)
			{
				context.T14.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T14);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T15 != null)
				_convert_RPAREN = NewToken(context.T15);

			if (context.T16 != null)
				_convert_BDT = NewToken(context.T16);

			if (context.T17 != null)
				_convert_FROM = NewToken(context.T17);

			if (context.T18 != null)
			{
				context.T18.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T18);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T19 != null)
				_convert_RPAREN = NewToken(context.T19);

			if (context.T20 != null)
				_convert_BOOL = NewToken(context.T20);

			if (context.T21 != null)
				_convert_FROM = NewToken(context.T21);

			// The error node is built only when the child left ReturnTarget null, for example
			// because the child context was empty.
			if (context.T22 != null)
			{
				context.T22.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T22);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T23 != null)
				_convert_RPAREN = NewToken(context.T23);

			if (context.T24 != null)
				_convert_BSTRING = NewToken(context.T24);

			if (context.T25 != null)
				_convert_FROM = NewToken(context.T25);

			if (context.T26 != null)
			{
				context.T26.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T26);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T27 != null)
				_convert_RPAREN = NewToken(context.T27);

			if (context.T28 != null)
				_convert_BWSTRING = NewToken(context.T28);

			if (context.T29 != null)
				_convert_FROM = NewToken(context.T29);

			if (context.T30 != null)
			{
				context.T30.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T30);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T31 != null)
				_convert_RPAREN = NewToken(context.T31);

			if (context.T32 != null)
				_convert_DATE = NewToken(context.T32);

			if (context.T33 != null)
				_convert_FROM = NewToken(context.T33);

			if (context.T34 != null)
			{
				context.T34.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T34);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T35 != null)
				_convert_RPAREN = NewToken(context.T35);

			if (context.T36 != null)
				_convert_DATE_AND_TIME = NewToken(context.T36);

			if (context.T37 != null)
				_convert_FROM = NewToken(context.T37);

			if (context.T38 != null)
			{
				context.T38.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T38);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T39 != null)
				_convert_RPAREN = NewToken(context.T39);

			if (context.T40 != null)
				_convert_DINT = NewToken(context.T40);

			if (context.T41 != null)
				_convert_FROM = NewToken(context.T41);

			if (context.T42 != null)
			{
				context.T42.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T42);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T43 != null)
				_convert_RPAREN = NewToken(context.T43);

			if (context.T44 != null)
				_convert_DWORD = NewToken(context.T44);

			if (context.T45 != null)
				_convert_FROM = NewToken(context.T45);

			if (context.T46 != null)
			{
				context.T46.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T46);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T47 != null)
				_convert_RPAREN = NewToken(context.T47);

			// INT group, T48–T51. It has the same layout as the others, so its expression also
			// overwrites _expression.
			if (context.T48 != null)
				_convert_INT = NewToken(context.T48);

			if (context.T49 != null)
				_convert_FROM = NewToken(context.T49);

			if (context.T50 != null)
			{
				context.T50.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T50);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T51 != null)
				_convert_RPAREN = NewToken(context.T51);

			if (context.T52 != null)
				_convert_LINT = NewToken(context.T52);

			if (context.T53 != null)
				_convert_FROM = NewToken(context.T53);

			if (context.T54 != null)
			{
				context.T54.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T54);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T55 != null)
				_convert_RPAREN = NewToken(context.T55);

			if (context.T56 != null)
				_convert_LREAL = NewToken(context.T56);

			if (context.T57 != null)
				_convert_FROM = NewToken(context.T57);

			if (context.T58 != null)
			{
				context.T58.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T58);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T59 != null)
				_convert_RPAREN = NewToken(context.T59);

			if (context.T60 != null)
				_convert_LWORD = NewToken(context.T60);

			if (context.T61 != null)
				_convert_FROM = NewToken(context.T61);

			if (context.T62 != null)
			{
				context.T62.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T62);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T63 != null)
				_convert_RPAREN = NewToken(context.T63);

			if (context.T64 != null)
				_convert_LDATE = NewToken(context.T64);

			if (context.T65 != null)
				_convert_FROM = NewToken(context.T65);

			if (context.T66 != null)
			{
				context.T66.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T66);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T67 != null)
				_convert_RPAREN = NewToken(context.T67);

			// The LDATE_AND_TIME keyword is kept apart from DATE_AND_TIME in its own local and
			// constructor argument.
			if (context.T68 != null)
				_convert_LDATE_AND_TIME = NewToken(context.T68);

			if (context.T69 != null)
				_convert_FROM = NewToken(context.T69);

			if (context.T70 != null)
			{
				context.T70.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T70);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T71 != null)
				_convert_RPAREN = NewToken(context.T71);

			if (context.T72 != null)
				_convert_LTIME = NewToken(context.T72);

			if (context.T73 != null)
				_convert_FROM = NewToken(context.T73);

			if (context.T74 != null)
			{
				context.T74.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T74);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T75 != null)
				_convert_RPAREN = NewToken(context.T75);

			if (context.T76 != null)
				_convert_REAL = NewToken(context.T76);

			if (context.T77 != null)
				_convert_FROM = NewToken(context.T77);

			if (context.T78 != null)
			{
				context.T78.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T78);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T79 != null)
				_convert_RPAREN = NewToken(context.T79);

			// STRING group, T80–T83.
			if (context.T80 != null)
				_convert_STRING = NewToken(context.T80);

			if (context.T81 != null)
				_convert_FROM = NewToken(context.T81);

			if (context.T82 != null)
			{
				context.T82.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T82);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T83 != null)
				_convert_RPAREN = NewToken(context.T83);

			if (context.T84 != null)
				_convert_TIME = NewToken(context.T84);

			if (context.T85 != null)
				_convert_FROM = NewToken(context.T85);

			if (context.T86 != null)
			{
				context.T86.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T86);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T87 != null)
				_convert_RPAREN = NewToken(context.T87);

			if (context.T88 != null)
				_convert_TOD = NewToken(context.T88);

			if (context.T89 != null)
				_convert_FROM = NewToken(context.T89);

			if (context.T90 != null)
			{
				context.T90.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T90);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T91 != null)
				_convert_RPAREN = NewToken(context.T91);

			if (context.T92 != null)
				_convert_WORD = NewToken(context.T92);

			if (context.T93 != null)
				_convert_FROM = NewToken(context.T93);

			if (context.T94 != null)
			{
				context.T94.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T94);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T95 != null)
				_convert_RPAREN = NewToken(context.T95);

			// WSTRING group, T96–T99, is the last group. Anything it sets takes precedence over
			// earlier groups for the shared locals.
			if (context.T96 != null)
				_convert_WSTRING = NewToken(context.T96);

			if (context.T97 != null)
				_convert_FROM = NewToken(context.T97);

			if (context.T98 != null)
			{
				context.T98.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T98);

				_expression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			// The final closing-parenthesis slot. After this, the shared locals hold values from
			// the last populated group.
			if (context.T99 != null)
				_convert_RPAREN = NewToken(context.T99);

			// The argument order differs from the slot order. TO and the type keywords come first,
			// then FROM, the expression and RPAREN. The constructor receives all keyword tokens,
			// so the node can tell which target was written by checking which one is non-null.
			_convertExpression = new ConvertExpressionSyntax(
				SourceText,
				_convert_LPAREN,
				_convert_TO,
				_convert_ARRAY,
				_convert_BBOOL,
				_convert_BDT,
				_convert_BOOL,
				_convert_BSTRING,
				_convert_BWSTRING,
				_convert_DATE,
				_convert_DATE_AND_TIME,
				_convert_DINT,
				_convert_DWORD,
				_convert_INT,
				_convert_LINT,
				_convert_LREAL,
				_convert_LWORD,
				_convert_LDATE,
				_convert_LDATE_AND_TIME,
				_convert_LTIME,
				_convert_REAL,
				_convert_STRING,
				_convert_TIME,
				_convert_TOD,
				_convert_WORD,
				_convert_WSTRING,
				_convert_FROM,
				_expression,
				_convert_RPAREN
			);

			// Errors for the whole conversion context go onto the finished node, after each
			// child's errors went onto that child.
			AddErrors(_convertExpression, context);
			// Publishes the node for the caller, which must read it and then reset ReturnTarget
			// before its next descent.
			ReturnTarget = _convertExpression;
			return false;
		}

		/// <summary>
		/// The context has two six-slot alternatives. T0–T5 are the lower keyword, open
		/// parenthesis, start expression, comma, end expression and close parenthesis. T6–T11 are
		/// the upper keyword followed by the same five parts. Both alternatives write the same
		/// parenthesis, comma and expression locals, and only the keyword locals are separate.
		/// Example: for a context where only T6–T11 are set, the lower keyword argument is null and
		/// the upper keyword is filled.
		/// </summary>
		public override Boolean VisitBoundExpression(STParserIEC61131.BoundExpressionContext context)
		{
			// Same entry guard as the conversion visit. A result left from another visit must not
			// be mistaken for this method's child.
			if (ReturnTarget != null)
				throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");


			// Leaves ReturnTarget null so the caller substitutes an error node.
			if (IsEmpty(context))
				return false;


			BoundExpressionSyntax _boundExpression = default;

			// All seven locals start null, and those whose slots are absent stay null in the built
			// node.
			ISyntaxToken _bound_LowerKeywordToken = default;
			ISyntaxToken _bound_LparenToken = default;
			IExpressionSyntax _bound_StartExpression = default;
			ISyntaxToken _bound_CommaToken = default;
			IExpressionSyntax _bound_EndExpression = default;
			ISyntaxToken _bound_RparenToken = default;
			ISyntaxToken _bound_UpperKeywordToken = default;

			if (context.T0 != null)
				_bound_LowerKeywordToken = NewToken(context.T0);

			if (context.T1 != null)
				_bound_LparenToken = NewToken(context.T1);

			// The first expression inside the parentheses, visited through the shared ReturnTarget
			// handoff.
			if (context.T2 != null)
			{
				context.T2.Accept(this);

				// An empty or failed child is replaced by an ErrorExpressionSyntax, so the start
				// expression is non-null whenever T2 exists.
				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T2);

				_bound_StartExpression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			// The comma separates the start and end expressions.
			if (context.T3 != null)
				_bound_CommaToken = NewToken(context.T3);

			// The second expression, handled the same way. It must come after the reset of
			// ReturnTarget above, or the guard in its visit method would throw.
			if (context.T4 != null)
			{
				context.T4.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T4);

				_bound_EndExpression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T5 != null)
				_bound_RparenToken = NewToken(context.T5);

			// T6 starts the second alternative. Its keyword goes into the upper-keyword local,
			// leaving the lower one untouched.
			if (context.T6 != null)
				_bound_UpperKeywordToken = NewToken(context.T6);

			// The second alternative's parenthesis, comma and expression slots overwrite the
			// locals shared with the first.
			if (context.T7 != null)
				_bound_LparenToken = NewToken(context.T7);

			// If both alternatives had a start expression, this one would replace the value taken
			// from T2.
			if (context.T8 != null)
			{
				context.T8.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T8);

				_bound_StartExpression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T9 != null)
				_bound_CommaToken = NewToken(context.T9);

			if (context.T10 != null)
			{
				context.T10.Accept(this);

				if (ReturnTarget == null)
					ReturnTarget = new ErrorExpressionSyntax(SourceText);

				AddErrors((SyntaxNode)ReturnTarget, context.T10);

				_bound_EndExpression = (IExpressionSyntax)ReturnTarget;

				ReturnTarget = null;
			}

			if (context.T11 != null)
				_bound_RparenToken = NewToken(context.T11);

			// Both keyword locals are passed, and at most one of them is normally non-null, which
			// tells whether the node is a lower or an upper bound.
			_boundExpression = new BoundExpressionSyntax(
				SourceText,
				_bound_LowerKeywordToken,
				_bound_UpperKeywordToken,
				_bound_LparenToken,
				_bound_StartExpression,
				_bound_CommaToken,
				_bound_EndExpression,
				_bound_RparenToken
			);

			// Attaches errors for the whole bound context to the finished node.
			AddErrors(_boundExpression, context);
			// Hands the node to the caller through ReturnTarget, which the caller must clear after
			// reading.
			ReturnTarget = _boundExpression;
			return false;
		}
	}
}
