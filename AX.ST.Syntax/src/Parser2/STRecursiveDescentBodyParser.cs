/*
 * Builds a Structured Text syntax tree by recursive descent over the tokens that STLexerIEC61131
 * produces from a SourceText. ParseStatements calls ParseStatement until it returns null.
 * ParseStatement picks a statement form from one token of lookahead and otherwise falls back to an
 * assignment or expression statement, rewinding the stream when nothing fits. ParseExpression
 * gathers operands from ParseNonLeftRecursiveExpression, split by binary operators, and then folds
 * them by precedence; operands gain member access, indexing and calls in ParsePostfixExpression
 * and end in identifiers or literals. The token stream cursor is the only shared state; each
 * method starts at its construct's first token and leaves the cursor just past it.
 */
namespace AX.ST.Syntax.Parser2
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Antlr4.Runtime;
    using AX.Text;
    using AX.ST.Syntax.Parser;
    using AX.ST.Syntax.Tree;

    /// <summary>
    /// One instance walks one token stream forward, so a new instance is needed for each fresh
    /// parse of a source text.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal sealed class STRecursiveDescentBodyParser
    {
        /// <summary>
        /// Lookahead (LT) and cursor shared by every parse method; each consume or Seek here
        /// changes what all later calls see.
        /// </summary>
        private readonly CommonTokenStream tokenStream;
        /// <summary>
        /// Handed unchanged to every syntax node and token built, so nodes can refer back to the
        /// same source.
        /// </summary>
        private readonly SourceText text;

        /// <summary>
        /// Creates a new parser, and so a new lexer and token stream, on every call; no state
        /// carries over between calls.
        /// </summary>
        public static ICodeBodySyntax ParseCodeBody(SourceText sourceText)
        {
            var parser = new STRecursiveDescentBodyParser(sourceText);
            return parser.ParseCodeBody();
        }

        /// <summary>
        /// Parses one expression from the start of the text and ignores any tokens after it, since
        /// the stream is simply left where the expression ended.
        /// </summary>
        internal static IExpressionSyntax ParseExpression(SourceText sourceText)
        {
            var parser = new STRecursiveDescentBodyParser(sourceText);
            return parser.ParseExpression();
        }

        /// <summary>
        /// Lexes the source content itself, so parsing always starts at the first token of the
        /// text.
        /// </summary>
        internal STRecursiveDescentBodyParser(SourceText sourceText)
        {
            this.text = sourceText ?? throw new ArgumentNullException(nameof(sourceText));
            var lexer = new AX.ST.Syntax.Parser.STLexerIEC61131(new AntlrInputStream(sourceText.Content));
            tokenStream = new CommonTokenStream(lexer);
        }

        /// <summary>
        /// Works on a caller's token stream from its current position, so the caller and this
        /// parser advance the same cursor.
        /// </summary>
        internal STRecursiveDescentBodyParser(SourceText sourceText, CommonTokenStream sharedTokenStream)
        {
            this.text = sourceText ?? throw new ArgumentNullException(nameof(sourceText));
            tokenStream = sharedTokenStream ?? throw new ArgumentNullException(nameof(sharedTokenStream));
        }

        #region Statements

        /// <summary>
        /// The list passed in may be null when the text holds no statement that ParseStatement
        /// accepts.
        /// </summary>
        public ICodeBodySyntax ParseCodeBody()
        {
            return new CodeBodySyntax(text, ParseStatements());
        }

        /// <summary>
        /// Collects statements until ParseStatement returns null, which happens at a block keyword
        /// such as END_IF, at a case label or at the end of input, so nested blocks stop on their
        /// own closing keyword.
        /// </summary>
        public IStatementListSyntax ParseStatements()
        {
            var children = new List<IStatementPartSyntax>();
            while (true)
            {
                var statementPart = ParseStatement();
                if (statementPart == null)
                    break;
                children.Add(statementPart);
            }

            // An empty body yields null rather than an empty list, so every statement list inside
            // an IF, FOR, CASE and similar can be null.
            return children.Count == 0 ? null : new StatementListSyntax(text, children);
        }

        /// <summary>
        /// Chooses a statement form from the single next token; each keyword branch consumes its
        /// keyword, parses its parts in fixed order and ends with the closing keyword and
        /// semicolon.
        /// </summary>
        public IStatementPartSyntax ParseStatement()
        {
            switch (tokenStream.LT(1).Type)
            {
                // A lone semicolon is its own statement; the StatementPartSyntax gets null as its
                // trailing semicolon because the semicolon is already inside the empty statement.
                case STLexerIEC61131.SemicolonToken: // empty statement
                {
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semicolonToken);
                    return new StatementPartSyntax(text, new EmptyStatementSyntax(text, semicolonToken), null);
                }

                case STLexerIEC61131.CaseKeyword:
                {
                    ExpectTokenOfType(STLexerIEC61131.CaseKeyword, out var caseToken);
                    var conditionExpr = ParseExpression();
                    ExpectTokenOfType(STLexerIEC61131.OfKeyword, out var ofToken);
                    var caseSelections = new List<ICaseSelectionSyntax>();

                    // Each outer pass parses one selection, "labels : statements"; it ends when no
                    // label can be parsed, for example at ELSE or END_CASE.
                    while (true)
                    {
                        var commaCaseListElemChildren = new List<ICommaCaseListElemSyntax>();
                        // Reads comma-separated labels: "1, 3..5 :" gives two elements, the first
                        // with a comma token and the last with null, and the loop stops at the
                        // first element not followed by a comma.
                        while (true)
                        {
                            var caseListElem = ParseCaseListElem();
                            if (caseListElem == null)
                                break;

                            if (tokenStream.LT(1).Type != STLexerIEC61131.CommaToken)
                            {
                                commaCaseListElemChildren.Add(
                                    new CommaCaseListElemSyntax(text, null, caseListElem));
                                break;
                            }

                            ExpectTokenOfType(STLexerIEC61131.CommaToken, out var commaSepSyntaxToken);
                            commaCaseListElemChildren.Add(
                                new CommaCaseListElemSyntax(text, commaSepSyntaxToken, caseListElem));
                        }

                        // No label at all means the selections are finished; the colon is only
                        // expected once at least one label was read.
                        if (commaCaseListElemChildren.Count == 0)
                            break;

                        ExpectTokenOfType(STLexerIEC61131.ColonToken, out var colonToken);
                        // This list ends at the next label because ParseStatement rewinds and
                        // returns null when an expression like "2" is followed by a colon.
                        var statementList = ParseStatements();
                        caseSelections.Add(new CaseSelectionSyntax(
                            text,
                            new CaseListSyntax(text, commaCaseListElemChildren),
                            colonToken,
                            statementList));
                    }

                    // Parse ELSE.

                    IElseStatementSyntax elseStatement = null;
                    // ELSE is optional, and leaving the selection loop at ELSE lets its statements
                    // run up to END_CASE.
                    if (tokenStream.LT(1).Type == STLexerIEC61131.ElseKeyword)
                    {
                        ExpectTokenOfType(STLexerIEC61131.ElseKeyword, out var elseToken);
                        var statementList = ParseStatements();

                        elseStatement = new ElseStatementSyntax(
                            text,
                            elseToken,
                            statementList);
                    }

                    // ENDCASE
                    ExpectTokenOfType(STLexerIEC61131.EndCaseKeyword, out var endCaseToken);

                    // Semicolon
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semiToken);

                    return new StatementPartSyntax(
                        text,
                        new CaseStatementSyntax(
                            text,
                            caseToken,
                            conditionExpr,
                            ofToken,
                            caseSelections,
                            elseStatement,
                            endCaseToken),
                        semiToken);
                }

                case STLexerIEC61131.ForKeyword:
                {
                    ExpectTokenOfType(STLexerIEC61131.ForKeyword, out var forToken);
                    // The control variable and its start value come in as one assignment, such as
                    // "i := 1", so the FOR node holds an assignment statement rather than a plain
                    // identifier.
                    var referenceExpression = ParseAssignment();

                    ExpectTokenOfType(STLexerIEC61131.ToKeyword, out var toToken);
                    var toExpression = ParseExpression();

                    // The BY token is kept before it is consumed because it is turned into a
                    // syntax token only if a BY expression was also parsed.
                    var beforeByToken = tokenStream.LT(1);
                    IExpressionSyntax byExpression = null;
                    if (beforeByToken.Type == STLexerIEC61131.ByKeyword)
                    {
                        // Consumed directly without ExpectTokenOfType, as the type was just
                        // checked.
                        tokenStream.Consume();
                        byExpression = ParseExpression();
                    }

                    ExpectTokenOfType(STLexerIEC61131.DoKeyword, out var doToken);
                    var doStatementList = ParseStatements();

                    ExpectTokenOfType(STLexerIEC61131.EndForKeyword, out var endForToken);

                    // Semicolon
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semiToken);

                    return new StatementPartSyntax(
                        text,
                        new ForStatementSyntax(
                            text,
                            forToken,
                            referenceExpression,
                            toToken,
                            toExpression,
                            byExpression == null ? null : SyntaxTokenFromAntlrToken(beforeByToken, text),
                            byExpression,
                            doToken,
                            doStatementList,
                            endForToken),
                        semiToken);
                }

                // WHILE checks its condition before the body, so the condition is parsed between
                // WHILE and DO.
                case STLexerIEC61131.WhileKeyword:
                {
                    ExpectTokenOfType(STLexerIEC61131.WhileKeyword, out var whileToken);
                    var condExpression = ParseExpression();

                    ExpectTokenOfType(STLexerIEC61131.DoKeyword, out var doToken);
                    var doStatementList = ParseStatements();

                    ExpectTokenOfType(STLexerIEC61131.EndWhileKeyword, out var endWhileToken);

                    // Semicolon
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semiToken);

                    return new StatementPartSyntax(
                        text,
                        new WhileStatementSyntax(
                            text,
                            whileToken,
                            condExpression,
                            doToken,
                            doStatementList,
                            endWhileToken),
                        semiToken);
                }

                // REPEAT puts the body first and the UNTIL condition after it, so the statement
                // list is parsed before the expression.
                case STLexerIEC61131.RepeatKeyword:
                {
                    ExpectTokenOfType(STLexerIEC61131.RepeatKeyword, out var repeatToken);
                    var doStatementList = ParseStatements();

                    ExpectTokenOfType(STLexerIEC61131.UntilKeyword, out var untilToken);
                    var condExpression = ParseExpression();

                    ExpectTokenOfType(STLexerIEC61131.EndRepeatKeyword, out var endRepeatToken);

                    // Semicolon
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semiToken);

                    return new StatementPartSyntax(
                        text,
                        new RepeatStatementSyntax(
                            text,
                            repeatToken,
                            doStatementList,
                            untilToken,
                            condExpression,
                            endRepeatToken),
                        semiToken);
                }

                case STLexerIEC61131.IfKeyword:
                {
                    ExpectTokenOfType(STLexerIEC61131.IfKeyword, out var ifToken);
                    var condExpression = ParseExpression();

                    // THEN
                    ExpectTokenOfType(STLexerIEC61131.ThenKeyword, out var thenToken);
                    var thenStatementList = ParseStatements();

                    // ELSIF
                    var elsifStatements = new List<IElsifStatementSyntax>();
                    // Any number of ELSIF branches, zero included; each needs its own THEN and
                    // runs until the next ELSIF, ELSE or END_IF stops its statement list.
                    while (true)
                    {

                        if (tokenStream.LT(1).Type != STLexerIEC61131.ElsifKeyword)
                            break;

                        ExpectTokenOfType(STLexerIEC61131.ElsifKeyword, out var elsifToken);
                        var elsifCondExpression = ParseExpression();

                        ExpectTokenOfType(STLexerIEC61131.ThenKeyword, out var elsifThenToken);
                        var statementList = ParseStatements();

                        elsifStatements.Add(new ElsifStatementSyntax(
                            text,
                            elsifToken,
                            elsifCondExpression,
                            elsifThenToken,
                            statementList));
                    }

                    // ELSE
                    IElseStatementSyntax elseStatement = null;
                    // ELSE can follow only after every ELSIF, so once past it END_IF must come
                    // next.
                    if (tokenStream.LT(1).Type == STLexerIEC61131.ElseKeyword)
                    {
                        ExpectTokenOfType(STLexerIEC61131.ElseKeyword, out var elseToken);
                        var statementList = ParseStatements();

                        elseStatement = new ElseStatementSyntax(
                            text,
                            elseToken,
                            statementList);
                    }

                    // END_IF
                    ExpectTokenOfType(STLexerIEC61131.EndIfKeyword, out var endIfToken);

                    // Semicolon
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semiToken);

                    return new StatementPartSyntax(
                        text,
                        new ConditionalStatementSyntax(
                            text,
                            ifToken,
                            condExpression,
                            thenToken,
                            thenStatementList,
                            elsifStatements,
                            elseStatement,
                            endIfToken),
                        semiToken);
                }

                // RETURN takes no value here; the very next token must be the semicolon.
                case STLexerIEC61131.ReturnKeyword:
                {
                    ExpectTokenOfType(STLexerIEC61131.ReturnKeyword, out var returnToken);

                    // Semicolon
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semiToken);

                    return new StatementPartSyntax(
                        text,
                        new ReturnStatementSyntax(
                            text,
                            returnToken),
                        semiToken);
                }

                case STLexerIEC61131.ContinueKeyword:
                {
                    ExpectTokenOfType(STLexerIEC61131.ContinueKeyword, out var continueToken);

                    // Semicolon
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semiToken);

                    return new StatementPartSyntax(
                        text,
                        new ContinueStatementSyntax(
                            text,
                            continueToken),
                        semiToken);
                }

                case STLexerIEC61131.ExitKeyword:
                {
                    ExpectTokenOfType(STLexerIEC61131.ExitKeyword, out var exitToken);

                    // Semicolon
                    ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semiToken);

                    return new StatementPartSyntax(
                        text,
                        new ExitStatementSyntax(
                            text,
                            exitToken),
                        semiToken);
                }

                // Every token not matched above, block keywords included, comes here; an unusable
                // start makes ParseExpression return null, and the stream is rewound.
                default:
                {
                    // Saved so a failed try leaves the cursor where it was, which lets the
                    // enclosing ParseStatements stop cleanly and its caller read the closing
                    // keyword or case label.
                    var initialTokenIndex = tokenStream.Index;
                    var expressionParseResult = this.ParseExpression();

                    if (expressionParseResult != null)
                    {
                        var nextTokenType = tokenStream.LT(1).Type;
                        // "x := 5;" parses x as an expression first and then passes it on as the
                        // left side, so the target is not parsed twice.
                        if (nextTokenType == STLexerIEC61131.ColonEqualsToken) // assignment
                        {
                            var assignmentParseResult = ParseAssignment(expressionParseResult);

                            ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semicolonToken);
                            return new StatementPartSyntax(text, assignmentParseResult, semicolonToken);
                        }

                        // A bare expression ending in a semicolon, such as a call "f(1);", becomes
                        // an expression statement.
                        if (nextTokenType == STLexerIEC61131.SemicolonToken) // Expression statement
                        {
                            ExpectTokenOfType(STLexerIEC61131.SemicolonToken, out var semicolonToken);
                            return new StatementPartSyntax(text,
                                new ExpressionStatementSyntax(text, expressionParseResult),
                                semicolonToken);
                        }
                        
                        // At end of input a last expression is accepted without a semicolon and
                        // gets a null semicolon token.
                        if (nextTokenType == TokenConstants.EOF) // Expression statement without semicolon
                        {
                            return new StatementPartSyntax(text,
                                new ExpressionStatementSyntax(text, expressionParseResult),
                                null);
                        }
                    }

                    // None of the other alternatives was successfully parsed
                    tokenStream.Seek(initialTokenIndex);
                    // Returning null tells ParseStatements that the list is finished.
                    return null;
                }
            }
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Parses one CASE label: a single identifier or literal, or a range "low..high"; returns
        /// null when the next token starts neither, which ends the label list.
        /// </summary>
        public ICaseListElemSyntax ParseCaseListElem()
        {
            var baseElemParseResult = ParsePrimaryExpression();
            if (baseElemParseResult == null)
                return null;

            // With "1..5" the two bounds are stored with the ".." token; a single label keeps null
            // for both separator and upper bound.
            if (tokenStream.LT(1).Type == STLexerIEC61131.DotDotToken)
            {
                ExpectTokenOfType(STLexerIEC61131.DotDotToken, out var dotDotSeparator);
                var rhsElemParseResult = ParsePrimaryExpression();

                return new CaseListElemSyntax(
                    text,
                    baseElemParseResult,
                    dotDotSeparator,
                    rhsElemParseResult);
            }

            return new CaseListElemSyntax(text, baseElemParseResult, null, null);
        }

        /// <summary>
        /// Used by FOR with no argument and by the default statement branch with the already parsed
        /// target.
        /// </summary>
        public IAssignStatementSyntax ParseAssignment(IExpressionSyntax preparsedLhs = null)
        {
            // The null-coalescing keeps FOR working, since it passes no left side and lets this
            // parse one.
            var lhs = preparsedLhs ?? ParseExpression();
            ExpectTokenOfType(STLexerIEC61131.ColonEqualsToken, out var assignmentToken);
            var rhs = ParseExpression();

            return new AssignStatementSyntax(text, lhs, assignmentToken, rhs);
        }

        /// <summary>
        /// Parses operands joined by binary operators, then repeatedly merges the strongest
        /// operator with its two neighbours until one tree is left.
        /// </summary>
        public IExpressionSyntax ParseExpression()
        {
            // Each rule holds token type, right-associativity, precedence and node factory; a
            // larger precedence binds tighter, and only tokens listed here continue an expression.
            var binaryTokenRules = new List<(int, bool, int, Func<SourceText, IExpressionSyntax, IExpressionSyntax, IToken, IExpressionSyntax>)>()
            {
                (STLexerIEC61131.StarStarToken, false, 120, (text, lhs, rhs, token) => new ExponentiationExpressionSyntax(text, lhs, SyntaxTokenFromAntlrToken(token, text), rhs)),
                (STLexerIEC61131.XOrKeyword, false, 78, (text, lhs, rhs, token) => new XOrExpressionSyntax(text, lhs, SyntaxTokenFromAntlrToken(token, text), rhs)),
                (STLexerIEC61131.OrKeyword, false, 77, (text, lhs, rhs, token) => new OrExpressionSyntax(text, lhs, SyntaxTokenFromAntlrToken(token, text), rhs)),
            };

            // Lookup tables keyed by token type, rebuilt on every call, that the fold loop below
            // reads.
            var binaryTokenTypes = new HashSet<int>(binaryTokenRules.Select(t => t.Item1));
            var operatorPrecedence = binaryTokenRules.ToDictionary(t => t.Item1, t => t.Item3);
            var factories = binaryTokenRules.ToDictionary(t => t.Item1, t => t.Item4);
            var isRightAssoc = binaryTokenRules.ToDictionary(t => t.Item1, t => t.Item2);

            // Each pair is the operator that comes before an operand and the operand; the first
            // operand has no operator, so its entry is null.
            var elems = new List<(IToken, IExpressionSyntax)>();

            var firstElem = ParseNonLeftRecursiveExpression();
            elems.Add((null, firstElem));

            // Stops at the first token that is not a listed binary operator, leaving it for the
            // caller, such as THEN, ":=" or ";".
            while (true)
            {
                var nextToken = tokenStream.LT(1);
                var currentTokenType = nextToken.Type;

                if (binaryTokenTypes.Contains(currentTokenType)) // Binary expression
                {
                    // The operator is consumed before its right operand is parsed and is kept in
                    // the list for the fold.
                    tokenStream.Consume();
                    var nextElem = ParseNonLeftRecursiveExpression();

                    elems.Add((nextToken, nextElem));
                }
                else // Not an operator and cannot start a valid expression, therefore done.
                {
                    break;
                }
            }

            // Each pass merges one operator, so n operators take n passes; with no operator the
            // single operand is returned at once.
            while (elems.Count != 1)
            {
                // The scan starts at index 1 because entry 0 has no operator and a null token.
                var indexOfTokenWithHighestPrecedence = 1;
                var highestPrecedence = operatorPrecedence[elems[indexOfTokenWithHighestPrecedence].Item1.Type];
                // Left-associative operators move the choice only on strictly higher precedence,
                // so for "a OR b OR c" the first OR wins and the result is "(a OR b) OR c";
                // right-associative ones also move on equal precedence, picking the last.
                for (int i = 1; i < elems.Count; i++)
                {
                    var operatorPrecedenceOfI = operatorPrecedence[elems[i].Item1.Type];
                    if (!isRightAssoc[elems[i].Item1.Type])
                    {
                        if (operatorPrecedenceOfI > highestPrecedence)
                        {
                            indexOfTokenWithHighestPrecedence = i;
                            highestPrecedence = operatorPrecedenceOfI;
                        }
                    }
                    else if (operatorPrecedenceOfI >= highestPrecedence)
                    {
                        indexOfTokenWithHighestPrecedence = i;
                        highestPrecedence = operatorPrecedenceOfI;
                    }
                }

                // Example "a OR b XOR c": XOR (78) beats OR (77), so "b XOR c" is built first and
                // the tree is "a OR (b XOR c)".
                var lhsNode = elems[indexOfTokenWithHighestPrecedence - 1].Item2;
                var lhsTokenMarker = elems[indexOfTokenWithHighestPrecedence];
                var rhsNode = elems[indexOfTokenWithHighestPrecedence].Item2;
                var newNode = factories[lhsTokenMarker.Item1.Type](text, lhsNode, rhsNode, lhsTokenMarker.Item1);
                // The merged node takes the left slot and keeps that slot's own leading operator,
                // so the list stays in the form operator, operand.
                elems[indexOfTokenWithHighestPrecedence - 1] = (elems[indexOfTokenWithHighestPrecedence - 1].Item1, newNode);
                elems.RemoveAt(indexOfTokenWithHighestPrecedence);
            }

            return elems[0].Item2;
        }

        /// <summary>
        /// Looks two tokens ahead: "f(x := 1)" or "f(y =&gt; v)" is a named list, while "f(x + 1)"
        /// or "f(x)" is unnamed.
        /// </summary>
        private IParameterListSyntax ParseParamList()
        {
            // Check next two tokens to determine if it is named param assignment style or unnamed
            var nextTokenType = tokenStream.LT(2).Type;
            // Only the first argument is checked, so one named first argument makes the whole list
            // named.
            if (nextTokenType == STLexerIEC61131.ColonEqualsToken || nextTokenType == STLexerIEC61131.EqualsGreaterThanToken)
            {
                // At least one param is a named param assignment
                return ParseNamedParamList();
            }

            return ParseUnnamedParmList();
        }

        /// <summary>
        /// Called only when the list is not empty, so the first expression is always parsed; each
        /// later argument keeps the comma before it.
        /// </summary>
        private IParameterListSyntax ParseUnnamedParmList()
        {
            // Expression list of at least one element
            var exprListChildren = new List<IArgumentExpressionSyntax>();
            var expressionParseResult = this.ParseExpression();
            exprListChildren.Add(new ArgumentExpressionSyntax(text, null, expressionParseResult));

            while (true)
            {
                if (tokenStream.LT(1).Type != STLexerIEC61131.CommaToken)
                    break;

                // COMMA
                ExpectTokenOfType(STLexerIEC61131.CommaToken, out var commaSepSyntaxToken);

                // THEN expression
                var additionalExpressionParseResult = this.ParseExpression();
                exprListChildren.Add(new ArgumentExpressionSyntax(text, commaSepSyntaxToken, additionalExpressionParseResult));
            }

            return new UnnamedParamListSyntax(text, exprListChildren);
        }

        /// <summary>
        /// Each assignment is "name := expr" for input or "name =&gt; var" for output; the loop
        /// repeats as long as ExpectTokenOfType hands back a comma token.
        /// </summary>
        private IParameterListSyntax ParseNamedParamList()
        {
            var namedParamAssignments = new List<IParameterAssignmentSyntax>();

            ISyntaxToken commaToken;
            do
            {
                var lhsIdentifier = STRecursiveDescentParser_Utils.ParseIdentifier(tokenStream, text);
                // The token after the name is taken as the assignment operator without a type
                // check, because ParseParamList chose this path from that token.
                var assignmentToken = tokenStream.LT(1);

                tokenStream.Consume(); // Consume assignment token

                var rhsExpression = this.ParseExpression();
                // The comma after an argument is stored with that argument, so in a named list
                // each entry owns its trailing comma, unlike unnamed and index lists.
                ExpectTokenOfType(STLexerIEC61131.CommaToken, out commaToken);

                // Exactly one of the two operator slots is filled, chosen by the token type: "=>"
                // fills the output slot and ":=" the input slot.
                var outputAssignmentToken = assignmentToken.Type == STLexerIEC61131.EqualsGreaterThanToken
                    ? SyntaxTokenFromAntlrToken(assignmentToken, text)
                    : null;
                var inputAssignmentToken = assignmentToken.Type == STLexerIEC61131.ColonEqualsToken
                    ? SyntaxTokenFromAntlrToken(assignmentToken, text)
                    : null;
                namedParamAssignments.Add(new ParameterAssignmentSyntax(
                    text,
                    commaToken,
                    new CallParamAssignmentLhsSyntax(text, lhsIdentifier),
                    inputAssignmentToken,
                    outputAssignmentToken,
                    rhsExpression));
            } while (commaToken != null);

            return new NamedParamListSyntax(text, namedParamAssignments);
        }

        /// <summary>
        /// Parses the indexes between square brackets; "a[i, j]" gives i with a null separator and
        /// j with the comma before it.
        /// </summary>
        private IArrayAccessIndexListSyntax ParseIndexList()
        {
            var children = new List<IArrayAccessIndexSyntax>();
            var expressionParseResult = this.ParseExpression();
            children.Add(new ArrayAccessIndexSyntax(text, null, expressionParseResult));

            while (true)
            {
                if (tokenStream.LT(1).Type != STLexerIEC61131.CommaToken)
                    break;

                // COMMA
                ExpectTokenOfType(STLexerIEC61131.CommaToken, out var commaSepSyntaxToken);

                // THEN expression
                var additionalExpressionParseResult = this.ParseExpression();

                children.Add(new ArrayAccessIndexSyntax(text, commaSepSyntaxToken, additionalExpressionParseResult));
            }

            return new ArrayAccessIndexListSyntax(text, children);
        }
        
        /// <summary>
        /// Parses a single operand: a parenthesised expression, a NOT, or a primary with postfix
        /// parts; binary operators are left to ParseExpression.
        /// </summary>
        public IExpressionSyntax ParseNonLeftRecursiveExpression()
        {
            switch (tokenStream.LT(1).Type)
            {
                case STLexerIEC61131.OpenParenToken:
                    ExpectTokenOfType(STLexerIEC61131.OpenParenToken, out var pOpenToken);
                    var bracketedExpression = this.ParseExpression();
                    ExpectTokenOfType(STLexerIEC61131.CloseParenToken, out var pCloseToken);
                    // Postfix parts may follow the closing parenthesis, so "(a).b" and "(f)(1)"
                    // are accepted.
                    return ParsePostfixExpression(new ParenthesesExpressionSyntax(text, pOpenToken, bracketedExpression, pCloseToken));

                case STLexerIEC61131.NotKeyword:
                    ExpectTokenOfType(STLexerIEC61131.NotKeyword, out var notToken);
                    // NOT takes only the next operand, so "NOT a OR b" parses as "(NOT a) OR b",
                    // while "NOT x.y" negates the whole member access.
                    var notExpression = ParseNonLeftRecursiveExpression();
                    return new NotExpressionSyntax(text, notToken, notExpression);

                // When no identifier or literal starts here a null goes into the postfix loop; if
                // no postfix token follows, the null comes back and marks that no expression was
                // found.
                default:
                    // Parse alternative: primary expression ...
                    return ParsePostfixExpression(ParsePrimaryExpression());
            }
        }

        /// <summary>
        /// Applies postfix parts left to right, so "a.b[1](x)" becomes a call on an index access on
        /// a member access.
        /// </summary>
        private IExpressionSyntax ParsePostfixExpression(IExpressionSyntax expression)
        {
            while (true)
            {
                var currentTokenType = tokenStream.LT(1).Type;

                if (currentTokenType == STLexerIEC61131.DotToken) // Member access
                {
                    ExpectTokenOfType(STLexerIEC61131.DotToken, out var dotToken);
                    // The member name is a primary expression, and the loop adds each further dot,
                    // so "a.b.c" is "(a.b).c".
                    expression = new MemberAccessExpressionSyntax(text, expression, dotToken, ParsePrimaryExpression());
                }
                else if (currentTokenType == STLexerIEC61131.OpenBracketToken) // Array access
                {
                    ExpectTokenOfType(STLexerIEC61131.OpenBracketToken, out var squareBracketOpen);
                    var indexList = ParseIndexList();
                    ExpectTokenOfType(STLexerIEC61131.CloseBracketToken, out var squareBracketClose);
                    expression = new ArrayAccessExpressionSyntax(text, expression, squareBracketOpen, indexList, squareBracketClose);
                }
                else if (currentTokenType == STLexerIEC61131.OpenParenToken) // call expression
                {
                    ExpectTokenOfType(STLexerIEC61131.OpenParenToken, out var pOpenToken);
                    // Empty parentheses give a null parameter list instead of trying to parse an
                    // argument.
                    var paramList = tokenStream.LT(1).Type == STLexerIEC61131.CloseParenToken ? null : ParseParamList();
                    ExpectTokenOfType(STLexerIEC61131.CloseParenToken, out var pCloseToken);
                    expression = new CallExpressionSyntax(text, expression, pOpenToken, paramList, pCloseToken);
                }
                else
                {
                    return expression;
                }
            }
        }

        /// <summary>
        /// Tries an identifier first and then a literal; null means neither starts here.
        /// </summary>
        public IPrimaryExpressionSyntax ParsePrimaryExpression()
        {
            var identifierParseResult = STRecursiveDescentParser_Utils.ParseIdentifier(tokenStream, text);
            if (identifierParseResult != null)
            {
                // THIS is returned as an identifier by ParseIdentifier and turned here into its
                // own node type.
                return identifierParseResult.SyntaxKind == SyntaxKind.ThisKeyword
                    ? (IPrimaryExpressionSyntax) new ThisAccessSyntax(text, identifierParseResult)
                    : new IdentifierAccessSyntax(text, identifierParseResult);
            }

            var literalParseResult = STRecursiveDescentParser_Utils.ParseLiteral(tokenStream, text);
            if (literalParseResult != null)
            {
                return literalParseResult;
            }

            return null;
        }

        /// <summary>
        /// Delegates with this parser's stream and text; the bool result is not read by any caller
        /// in this class.
        /// </summary>
        private bool ExpectTokenOfType(int expectedType, out ISyntaxToken syntaxToken)
        {
            return STRecursiveDescentParser_Utils.ExpectTokenOfType(tokenStream, text, expectedType, out syntaxToken);
        }

        /// <summary>
        /// Static so it can be called with an explicit text, as the operator factories in
        /// ParseExpression do.
        /// </summary>
        private static ISyntaxToken SyntaxTokenFromAntlrToken(IToken token, SourceText text)
        {
            return STRecursiveDescentParser_Utils.SyntaxTokenFromAntlrToken(token, text);
        }

        #endregion
    }
}
