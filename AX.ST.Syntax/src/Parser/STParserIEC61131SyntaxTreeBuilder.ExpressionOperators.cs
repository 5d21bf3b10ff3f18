/*
 * Turns parse-tree contexts for XOR, OR, REF, NAMEOF and rotate/shift expressions into syntax-tree
 * nodes. Each visitor uses the shared ReturnTarget field as a one-slot result channel: the slot
 * must be null on entry, each child context is visited, the child's result is read from the slot,
 * and the slot is cleared before the next child. A child that yields nothing is replaced by an
 * ErrorExpressionSyntax so the parent still gets an expression. Terminal tokens are wrapped with
 * NewToken, and the finished node is left in ReturnTarget for the caller. The bool return value is
 * false on every path, so results travel only through ReturnTarget.
 */
#pragma warning restore 0108

namespace AX.ST.Syntax.Parser
{
    internal partial class STParserIEC61131SyntaxTreeBuilder : STParserIEC61131BaseVisitor<bool>
    {
        /// <summary>
        /// XOR is read as left operand T41, operator token T42 and right operand T43, visited in
        /// that order. A part whose context is null keeps its default null and is passed to the
        /// node that way.
        /// </summary>
        public override bool VisitXOrExpression(STParserIEC61131.XOrExpressionContext context)
        {
            // Entry guard: the caller must have cleared ReturnTarget after taking its previous
            // child's result. A leftover value here would otherwise be overwritten or mistaken for
            // a result, so the broken hand-off is reported by throwing instead.
            if (ReturnTarget != null)
            {
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
            // For an empty context nothing is stored, so ReturnTarget stays null and the calling
            // visitor substitutes an error expression, as the child handling below does.
            if (IsEmpty(context)) { return false; }
            AX.ST.Syntax.Tree.XOrExpressionSyntax node = default;
            AX.ST.Syntax.Tree.IExpressionSyntax left = default;
            AX.ST.Syntax.Tree.ISyntaxToken op = default;
            AX.ST.Syntax.Tree.IExpressionSyntax right = default;
            if (context.T41 != null)
            {
                context.T41.Accept(this);
                // A null slot after Accept means the child produced no node, for example because
                // its context was empty. The placeholder keeps left non-null, so a present but
                // unusable operand still appears in the tree.
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                // The child's node is handed to AddErrors together with the child's own context,
                // so errors found under T41 go with the operand node rather than with the XOR
                // node.
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T41);
                // The cast assumes the child visitor stored an expression. Any other node kind in
                // the slot would throw InvalidCastException here.
                left = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                // Clearing is required before T43 is visited, because that visitor's entry guard
                // throws if it finds the slot occupied.
                ReturnTarget = null;
            }
            if (context.T42 != null)
            {
                // The operator is a plain token, so no slot hand-off is needed. A missing operator
                // token leaves op null.
                op = NewToken(context.T42);
            }
            if (context.T43 != null)
            {
                context.T43.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T43);
                right = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            // A child context that is absent gives null here, while a child context that is
            // present but yields nothing gives an error expression. The node therefore tells
            // "missing" apart from "unparseable".
            node = new AX.ST.Syntax.Tree.XOrExpressionSyntax(SourceText, left, op, right);
            // Errors on the XOR context itself are attached to the new node after its children
            // have received theirs.
            AddErrors(node, context);
            // Publishing the node in the slot is how the caller receives the result. The caller
            // must clear the slot before visiting its next child.
            ReturnTarget = node;
            return false;
        }

        /// <summary>
        /// OR follows the same hand-off as XOR, with T44 as left operand, T45 as operator token and
        /// T46 as right operand.
        /// </summary>
        public override bool VisitOrExpression(STParserIEC61131.OrExpressionContext context)
        {
            if (ReturnTarget != null)
            {
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
            if (IsEmpty(context)) { return false; }
            AX.ST.Syntax.Tree.OrExpressionSyntax node = default;
            AX.ST.Syntax.Tree.IExpressionSyntax left = default;
            AX.ST.Syntax.Tree.ISyntaxToken op = default;
            AX.ST.Syntax.Tree.IExpressionSyntax right = default;
            if (context.T44 != null)
            {
                context.T44.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                // As with XOR, the child context's errors go to the operand node, which may be an
                // error placeholder.
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T44);
                left = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T45 != null)
            {
                op = NewToken(context.T45);
            }
            if (context.T46 != null)
            {
                context.T46.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T46);
                right = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            node = new AX.ST.Syntax.Tree.OrExpressionSyntax(SourceText, left, op, right);
            AddErrors(node, context);
            ReturnTarget = node;
            return false;
        }

        /// <summary>
        /// REF is read as keyword T0, '(' T1, the referenced expression T2 and ')' T3. Only T2 is
        /// visited; the other three are tokens.
        /// </summary>
        public override bool VisitReferenceExpression(STParserIEC61131.ReferenceExpressionContext context)
        {
            if (ReturnTarget != null)
            {
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
            if (IsEmpty(context)) { return false; }
            AX.ST.Syntax.Tree.ReferenceExpressionSyntax node = default;
            AX.ST.Syntax.Tree.ISyntaxToken refKeyword = default;
            AX.ST.Syntax.Tree.ISyntaxToken leftParen = default;
            AX.ST.Syntax.Tree.IExpressionSyntax variable = default;
            AX.ST.Syntax.Tree.ISyntaxToken rightParen = default;
            if (context.T0 != null)
            {
                refKeyword = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                leftParen = NewToken(context.T1);
            }
            if (context.T2 != null)
            {
                context.T2.Accept(this);
                // If the inner expression yields nothing, a placeholder stands in for it, so a REF
                // with unusable contents still has a non-null variable.
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T2);
                variable = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T3 != null)
            {
                rightParen = NewToken(context.T3);
            }
            node = new AX.ST.Syntax.Tree.ReferenceExpressionSyntax(SourceText, refKeyword, leftParen, variable, rightParen);
            // Errors on the REF context go to the node itself, after the inner expression has
            // taken its own errors.
            AddErrors(node, context);
            ReturnTarget = node;
            return false;
        }

        /// <summary>
        /// NAMEOF has the same four-part shape as REF: keyword T0, '(' T1, expression T2 and ')'
        /// T3.
        /// </summary>
        public override bool VisitNameOfExpression(STParserIEC61131.NameOfExpressionContext context)
        {
            if (ReturnTarget != null)
            {
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
            if (IsEmpty(context)) { return false; }
            AX.ST.Syntax.Tree.NameOfExpressionSyntax node = default;
            AX.ST.Syntax.Tree.ISyntaxToken nameOfKeyword = default;
            AX.ST.Syntax.Tree.ISyntaxToken leftParen = default;
            AX.ST.Syntax.Tree.IExpressionSyntax name = default;
            AX.ST.Syntax.Tree.ISyntaxToken rightParen = default;
            if (context.T0 != null)
            {
                nameOfKeyword = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                leftParen = NewToken(context.T1);
            }
            if (context.T2 != null)
            {
                context.T2.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T2);
                name = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                // The slot is cleared before the ')' token is read, so it is empty again when the
                // node is published below.
                ReturnTarget = null;
            }
            if (context.T3 != null)
            {
                rightParen = NewToken(context.T3);
            }
            node = new AX.ST.Syntax.Tree.NameOfExpressionSyntax(SourceText, nameOfKeyword, leftParen, name, rightParen);
            AddErrors(node, context);
            ReturnTarget = node;
            return false;
        }

        /// <summary>
        /// ROL, ROR, SHL and SHR each take six slots in the context: keyword, '(', operand, ',',
        /// count, ')'. The four groups are T0–T5, T6–T11, T12–T17 and T18–T23. Each keyword has its
        /// own variable, while leftParen, operand, comma, count and rightParen are shared by all
        /// groups. If more than one group were filled, the later group's values would replace the
        /// earlier ones in the shared variables.
        /// </summary>
        public override bool VisitRotateShiftExpression(STParserIEC61131.RotateShiftExpressionContext context)
        {
            if (ReturnTarget != null)
            {
                throw new System.InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            }
            if (IsEmpty(context)) { return false; }
            AX.ST.Syntax.Tree.RotateShiftExpressionSyntax node = default;
            AX.ST.Syntax.Tree.ISyntaxToken rolKeyword = default;
            AX.ST.Syntax.Tree.ISyntaxToken leftParen = default;
            AX.ST.Syntax.Tree.IExpressionSyntax operand = default;
            AX.ST.Syntax.Tree.ISyntaxToken comma = default;
            AX.ST.Syntax.Tree.IExpressionSyntax count = default;
            AX.ST.Syntax.Tree.ISyntaxToken rightParen = default;
            AX.ST.Syntax.Tree.ISyntaxToken rorKeyword = default;
            AX.ST.Syntax.Tree.ISyntaxToken shlKeyword = default;
            AX.ST.Syntax.Tree.ISyntaxToken shrKeyword = default;
            // ROL group, T0–T5. For a context parsed as ROL(a, 3), only this group is non-null;
            // operand becomes a, count becomes 3, and the other three keywords stay null.
            if (context.T0 != null)
            {
                rolKeyword = NewToken(context.T0);
            }
            if (context.T1 != null)
            {
                leftParen = NewToken(context.T1);
            }
            if (context.T2 != null)
            {
                context.T2.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                // Operand and count both use the slot hand-off, and each clears the slot before
                // the next token or child is processed.
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T2);
                operand = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T3 != null)
            {
                comma = NewToken(context.T3);
            }
            if (context.T4 != null)
            {
                context.T4.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T4);
                count = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T5 != null)
            {
                rightParen = NewToken(context.T5);
            }
            // ROR group, T6–T11. It writes into the same shared operand, count and punctuation
            // variables as ROL.
            if (context.T6 != null)
            {
                rorKeyword = NewToken(context.T6);
            }
            if (context.T7 != null)
            {
                leftParen = NewToken(context.T7);
            }
            if (context.T8 != null)
            {
                context.T8.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T8);
                operand = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T9 != null)
            {
                comma = NewToken(context.T9);
            }
            if (context.T10 != null)
            {
                context.T10.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T10);
                count = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T11 != null)
            {
                rightParen = NewToken(context.T11);
            }
            // SHL group, T12–T17. For SHL(x, 2), shlKeyword, leftParen, operand x, comma, count 2
            // and rightParen all come from this group, and rolKeyword, rorKeyword and shrKeyword
            // stay null.
            if (context.T12 != null)
            {
                shlKeyword = NewToken(context.T12);
            }
            if (context.T13 != null)
            {
                leftParen = NewToken(context.T13);
            }
            if (context.T14 != null)
            {
                context.T14.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T14);
                operand = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T15 != null)
            {
                comma = NewToken(context.T15);
            }
            if (context.T16 != null)
            {
                context.T16.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T16);
                count = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T17 != null)
            {
                rightParen = NewToken(context.T17);
            }
            // SHR group, T18–T23. As the last group handled, its shared parts would be the ones
            // kept if earlier groups were also filled.
            if (context.T18 != null)
            {
                shrKeyword = NewToken(context.T18);
            }
            if (context.T19 != null)
            {
                leftParen = NewToken(context.T19);
            }
            if (context.T20 != null)
            {
                context.T20.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T20);
                operand = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T21 != null)
            {
                comma = NewToken(context.T21);
            }
            if (context.T22 != null)
            {
                context.T22.Accept(this);
                if (ReturnTarget == null)
                {
                    AX.ST.Syntax.Tree.ErrorExpressionSyntax errorNode = new AX.ST.Syntax.Tree.ErrorExpressionSyntax(SourceText);
                    ReturnTarget = errorNode;
                }
                AddErrors((AX.ST.Syntax.Tree.SyntaxNode)ReturnTarget, context.T22);
                count = (AX.ST.Syntax.Tree.IExpressionSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if (context.T23 != null)
            {
                rightParen = NewToken(context.T23);
            }
            // All four keyword slots are passed, so the node's keyword fields show which operator
            // was parsed. The unused keyword slots are null.
            node = new AX.ST.Syntax.Tree.RotateShiftExpressionSyntax(SourceText, rolKeyword, rorKeyword, shlKeyword, shrKeyword, leftParen, operand, comma, count, rightParen);
            // Errors on the whole rotate/shift context are attached once, to the combined node,
            // not to any single group.
            AddErrors(node, context);
            ReturnTarget = node;
            return false;
        }
    }
}
