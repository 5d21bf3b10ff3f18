/*
 * Helpers used by the recursive-descent parser to read tokens straight from an ANTLR
 * CommonTokenStream and build syntax nodes over the same SourceText. Each helper peeks at the next
 * token with LT(1) and consumes it only when it matches. Otherwise it returns null or false and
 * leaves the stream untouched, so callers can try alternatives one after another. Missing pieces,
 * such as an absent semicolon or identifier, become null children instead of raising errors. The
 * list helpers keep the consumed separator tokens inside the element nodes they build.
 */
namespace AX.ST.Syntax.Parser2
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using AX.Text;
    using AX.ST.Syntax.Checks;
    using AX.ST.Syntax.Parser;
    using AX.ST.Syntax.Tree;
    using Antlr4.Runtime;
    using Antlr4.Runtime.Misc;

    [ExcludeFromCodeCoverage]
    internal sealed class STRecursiveDescentParser_Utils
    {
        internal static ISyntaxToken ParseFinalOrAbstract(CommonTokenStream tokenStream, SourceText text)
        {
            var nextToken = tokenStream.LT(1);
            // Either modifier is accepted and returned as the token itself, and which one it was
            // is kept in the token's type.
            if (nextToken.Type == STLexerIEC61131.FinalKeyword || nextToken.Type == STLexerIEC61131.AbstractKeyword)
            {
                tokenStream.Consume();
                return SyntaxTokenFromAntlrToken(nextToken, text);
            }
            return null;
        }

        internal static ISyntaxToken ParseIdentifier(CommonTokenStream tokenStream, SourceText text)
        {
            var nextToken = tokenStream.LT(1);
            // The THIS keyword is accepted wherever an identifier is.
            if (nextToken.Type == STLexerIEC61131.IdentifierToken || nextToken.Type == STLexerIEC61131.ThisKeyword)
            {
                tokenStream.Consume();
                return SyntaxTokenFromAntlrToken(nextToken, text);
            }
            return null;
        }

        public static IList<IUsingDirectiveSyntax> ParseUsingDirectives(CommonTokenStream tokenStream, SourceText text)
        {
            var usingDirectives = new List<IUsingDirectiveSyntax>();
            // Stops at the first position that does not start with USING, so zero directives give
            // an empty list.
            while (true)
            {
                var usingDirectiveSyntax = ParseUsingDirective(tokenStream, text);
                if (usingDirectiveSyntax == null)
                {
                    break;
                }
                usingDirectives.Add(usingDirectiveSyntax);
            }
            return usingDirectives;
        }

        public static IUsingDirectiveSyntax ParseUsingDirective(CommonTokenStream tokenStream, SourceText text)
        {
            // USING Identifier { '.' Identifier } { ',' Identifier { '.' Identifier } } ';'

            if (!ExpectTokenOfType(tokenStream, text, STLexerIEC61131.UsingKeyword, out var usingKeywordToken))
            {
                // Returns null and consumes nothing when the next token is not USING.
                return null;
            }

            var qualifiedIdentifierListSyntax = ParseQualifiedIdentifierList(tokenStream, text);

            // A missing semicolon is tolerated: semiToken stays null and the directive is still
            // built.
            ExpectTokenOfType(tokenStream, text, STLexerIEC61131.SemicolonToken, out var semiToken);

            return new UsingDirectiveSyntax(text, usingKeywordToken, qualifiedIdentifierListSyntax, semiToken);
        }

        public static IImplementsListSyntax ParseInterfaceDirectives(CommonTokenStream tokenStream, SourceText text)
        {
            // IMPLEMENTS Identifier { '.' Identifier } { ',' Identifier { '.' Identifier } }

            if (!ExpectTokenOfType(tokenStream, text, STLexerIEC61131.ImplementsKeyword, out var implementsKeywordToken))
            {
                return null;
            }

            // This works like the using directive but needs no terminating semicolon.
            var qualifiedIdentifierListSyntax = ParseQualifiedIdentifierList(tokenStream, text);

            return new ImplementsListSyntax(text, implementsKeywordToken, qualifiedIdentifierListSyntax);
        }

        public static IQualifiedIdentifierSyntax ParseQualifiedIdentifier(CommonTokenStream tokenStream,
            SourceText text)
        {
            // Here the separator is the dot, so A.B.C gives the parts (A, no dot), (B, '.') and
            // (C, '.').
            return new QualifiedIdentifierSyntax(text,
                ParseCommaSeparatedList<IQualifiedIdentifierPartSyntax>(tokenStream, text, STLexerIEC61131.DotToken,
                    (id, dotToken) => new QualifiedIdentifierPartSyntax(text, dotToken, id)));
        }

        private static IQualifiedIdentifierListSyntax ParseQualifiedIdentifierList(CommonTokenStream tokenStream,
            SourceText text)
        {
            var parts = new List<IListElementSyntax>();
            while (true)
            {
                var qualifiedIdentifierSyntax = ParseQualifiedIdentifier(tokenStream, text);

                // A comma after an identifier is stored with that identifier, so "A.B, C;" yields
                // the elements (',', A.B) and (no comma, C); the loop ends at the first identifier
                // that no comma follows.
                if (!ExpectTokenOfType(tokenStream, text, STLexerIEC61131.CommaToken, out var commaToken))
                {
                    if (qualifiedIdentifierSyntax != null)
                    {
                        parts.Add(new ListElementSyntax(text, null, qualifiedIdentifierSyntax));
                    }
                    break;
                }

                parts.Add(new ListElementSyntax(text, commaToken, qualifiedIdentifierSyntax));
            }

            return new QualifiedIdentifierListSyntax(text, parts);
        }

        public static IList<T> ParseCommaSeparatedList<T>(CommonTokenStream tokenStream, SourceText text,
            int separatorLexerType, Func<ISyntaxToken, ISyntaxToken, T> parseFunc)
        {

            var items = new List<T>();

            // The first item never has a separator and is built even when no identifier is
            // present, in which case its identifier is null.
            items.Add(parseFunc(ParseIdentifier(tokenStream, text), null));

            while (true)
            {
                var nextToken = tokenStream.LT(1);
                if (nextToken.Type != separatorLexerType)
                {
                    break;
                }

                tokenStream.Consume();

                // A separator with nothing valid after it still yields an item with a null
                // identifier, because the separator has already been consumed.
                var id = ParseIdentifier(tokenStream, text);

                items.Add(parseFunc(id, SyntaxTokenFromAntlrToken(nextToken, text)));
            }

            return items;
        }

        public static IList<T> ParseSeparatedList<T>(CommonTokenStream tokenStream, SourceText text,
            int separatorLexerType, Func<ISyntaxToken, T> parseFunc)
        {
            var items = new List<T>();

            // parseFunc reads the element itself; it receives null for the first element and the
            // consumed separator token for each later one.
            items.Add(parseFunc(null));

            while (true)
            {
                var nextToken = tokenStream.LT(1);
                if (nextToken.Type != separatorLexerType)
                {
                    break;
                }

                tokenStream.Consume();

                items.Add(parseFunc(SyntaxTokenFromAntlrToken(nextToken, text)));
            }

            return items;
        }

        internal static ILiteralSyntax ParseLiteral(CommonTokenStream tokenStream, SourceText text)
        {
            var nextToken = tokenStream.LT(1);

            // Only the listed kinds are consumed: numeric, bit-string, boolean, string, duration,
            // time and date literals, plus TRUE and FALSE. Anything else returns null without
            // consuming.
            switch (nextToken.Type)
            {
                case STLexerIEC61131.TypedIntToken:
                case STLexerIEC61131.TypedBitStreamToken:
                case STLexerIEC61131.UntypedIntToken:
                case STLexerIEC61131.TypedRealToken:
                case STLexerIEC61131.UntypedRealToken:
                case STLexerIEC61131.TypedBoolToken:
                case STLexerIEC61131.TypedStringSToken:
                case STLexerIEC61131.TypedStringDToken:
                case STLexerIEC61131.UntypedStringSToken:
                case STLexerIEC61131.UntypedStringDToken:
                case STLexerIEC61131.DurationToken:
                case STLexerIEC61131.Time_Of_DayToken:
                case STLexerIEC61131.DateToken:
                case STLexerIEC61131.Date_And_TimeToken:
                case STLexerIEC61131.TrueKeyword:
                case STLexerIEC61131.FalseKeyword:
                    tokenStream.Consume();
                    return new LiteralSyntax(text, SyntaxTokenFromAntlrToken(nextToken, text));
            }

            return null;
        }

        internal static bool ExpectTokenOfType(CommonTokenStream tokenStream, SourceText text, int expectedType, out ISyntaxToken syntaxToken)
        {
            var nextToken = tokenStream.LT(1);
            if (nextToken.Type != expectedType)
            {
                syntaxToken = null;
                return false;
            }

            // EOF is matched but never consumed, because ANTLR's token stream throws when asked to
            // consume EOF, so repeated EOF checks keep succeeding.
            if (expectedType != IntStreamConstants.EOF)
            {
                tokenStream.Consume();
            }

            syntaxToken = SyntaxTokenFromAntlrToken(nextToken, text);
            return true;
        }

        internal static ISyntaxToken SyntaxTokenFromAntlrToken(IToken token, SourceText text)
        {
            // ANTLR's StopIndex is inclusive, so a token spanning offsets 10 to 14 gets length 5,
            // and a stop index one below the start gives a zero-length span.
            return SyntaxToken.New(text, token.Type, new TextSpan(token.StartIndex, token.StopIndex - token.StartIndex + 1));
        }
    }
}
