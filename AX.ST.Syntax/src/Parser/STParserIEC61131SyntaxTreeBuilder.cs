using AX.ST.Syntax.Tree;
using AX.Text;
using Antlr4.Runtime;
using JetBrains.Annotations;
using System.Collections.Generic;
using System;
using AX.ST.Syntax.Text;

namespace AX.ST.Syntax.Parser
{
    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal partial class STParserIEC61131SyntaxTreeBuilder
        : STParserIEC61131BaseVisitor<bool>
    {
        public STParserIEC61131SyntaxTreeBuilder([NotNull] SourceText sourceText, [NotNull] BufferedTokenStream tokenStream,
            SyntaxTreeOptions options)
        {
            SourceText = sourceText ?? throw new ArgumentNullException(nameof(sourceText));
            TokenStream = tokenStream ?? throw new ArgumentNullException(nameof(tokenStream));
            Options = options;
        }

        [NotNull] private SourceText SourceText { get; }
        [NotNull] public BufferedTokenStream TokenStream { get; }
        public SyntaxTreeOptions Options { get; }

        private int lastTriviaTokenIndex = -1;

        private ISyntaxToken NewToken(IToken token)
        {
            if (token == null)
                return null;

            if (token.TokenIndex == -1)
                return SyntaxToken.NewMissing(SourceText, token.Type);

            if (token.Type == -1)
            {
                var unexpectedSpan = new TextSpan(token.StartIndex, 0);

                Trivia[] leadingUnexpected = default;
                Trivia[] trailingUnexpected = default;
                if (Options.HasFlag(SyntaxTreeOptions.WithTrivia))
                {
                    CollectTrivia(token, out leadingUnexpected, out trailingUnexpected);
                }

                return SyntaxToken.New(SourceText, token.Type, unexpectedSpan, leadingUnexpected, trailingUnexpected);
            }

            var span = new TextSpan(token.StartIndex, token.Text.Length);

            Trivia[] leading = default;
            Trivia[] trailing = default;
            if (Options.HasFlag(SyntaxTreeOptions.WithTrivia))
            {
                CollectTrivia(token, out leading, out trailing);
            }
            return SyntaxToken.New(SourceText, token.Type, span, leading, trailing);
        }

        private ISyntaxToken NewUnexpectedToken(IToken token)
        {
            Trivia[] leadingUnexpected = default;
            Trivia[] trailingUnexpected = default;
            var unexpectedSpan = new TextSpan(token.StartIndex, token.Text.Length);

            if (Options.HasFlag(SyntaxTreeOptions.WithTrivia))
            {
                CollectTrivia(token, out leadingUnexpected, out trailingUnexpected);
            }
            return SyntaxToken.NewUnexpected(SourceText, token.Type, unexpectedSpan, leadingUnexpected, trailingUnexpected);
        }

        void CollectTrivia(IToken token1, out Trivia[] leading, out Trivia[] trailing)
        {
            var lefts = TokenStream.GetHiddenTokensToLeft(token1.TokenIndex, 2);
            leading = CollectTrivia(lefts, false);

            var rights = TokenStream.GetHiddenTokensToRight(token1.TokenIndex, 2);
            trailing = CollectTrivia(rights, true);
        }


        public object ReturnTarget { get; set; }


        public override bool VisitFile(STParserIEC61131.FileContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            FileSyntax o_File = null;
            IList<IDeclarationSyntax> r_declaration = new List<IDeclarationSyntax>();
            ISyntaxToken t_0_T1 = null;
            
            foreach (var s_declaration in context.declaration())
                if (s_declaration != null)
                {
                    var o_declaration = s_declaration;
                    o_declaration.Accept(this);
                    if (ReturnTarget == null)
                    {
                        var elem = new ErrorDeclarationSyntax(SourceText);
                        ReturnTarget = elem;
                    }
                    AddErrors((SyntaxNode)ReturnTarget, o_declaration);
                    if ((IDeclarationSyntax) ReturnTarget != null)
                        r_declaration.Add((IDeclarationSyntax)ReturnTarget);
                    ReturnTarget = null;
                }

            if ((object)context.T1 != null)
                t_0_T1 = NewToken(context.T1);

            o_File = new FileSyntax(SourceText,
                r_declaration,
                t_0_T1);
            AddErrors((SyntaxNode)o_File, context);
            ReturnTarget = o_File;
            return false;
        }
        public override bool VisitPragma(STParserIEC61131.PragmaContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            PragmaSyntax o_Pragma = null;
            ISyntaxToken t_0_T0 = null;
            
            if ((object)context.T0 != null)
                t_0_T0 = NewToken(context.T0);

            o_Pragma = new PragmaSyntax(SourceText,
                t_0_T0);
            AddErrors((SyntaxNode)o_Pragma, context);
            ReturnTarget = o_Pragma;
            return false;
        }
        public override bool VisitQualifiedIdentifier(STParserIEC61131.QualifiedIdentifierContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            QualifiedIdentifierSyntax o_QualifiedIdentifier = null;
            IList<IQualifiedIdentifierPartSyntax> r_0_qualifiedIdentifierPart = new List<IQualifiedIdentifierPartSyntax>();
            
            if (context.T0 != null)
            {
                var o_0_qualifiedIdentifierPart = context.T0;
                o_0_qualifiedIdentifierPart.Accept(this);
                r_0_qualifiedIdentifierPart = (IList<IQualifiedIdentifierPartSyntax>)ReturnTarget ?? r_0_qualifiedIdentifierPart;
                ReturnTarget = null;
            }

            o_QualifiedIdentifier = new QualifiedIdentifierSyntax(SourceText,
                r_0_qualifiedIdentifierPart);
            AddErrors((SyntaxNode)o_QualifiedIdentifier, context);
            ReturnTarget = o_QualifiedIdentifier;
            return false;
        }
        public override bool VisitSubrule_qualifiedIdentifierPart(STParserIEC61131.Subrule_qualifiedIdentifierPartContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
            IList<IQualifiedIdentifierPartSyntax> r_qualifiedIdentifierPart = new List<IQualifiedIdentifierPartSyntax>();
            ISyntaxToken t_QualifiedIdentifierPart_T0 = null;
            ISyntaxToken t_unnamed_T0 = null;

            
            if ((object)context.T0 != null)
                t_QualifiedIdentifierPart_T0 = NewToken(context.T0);

            {
                var empty = new QualifiedIdentifierPartSyntax(SourceText,
                    t_unnamed_T0,
                    t_QualifiedIdentifierPart_T0);
                AddErrors(empty, null);
                r_qualifiedIdentifierPart.Add(empty);
                t_QualifiedIdentifierPart_T0 = null;
                t_unnamed_T0 = null;
            }


            IReadOnlyList<ISyntaxToken> unexpectedTokens;

            
            foreach (var elem in context.gen_repetitionSubCtx)
            {
                if (elem.T1 != null)
                    t_unnamed_T0 = NewToken(elem.T1);
                if (elem.T2 != null)
                    t_QualifiedIdentifierPart_T0 = NewToken(elem.T2);

                var result = new QualifiedIdentifierPartSyntax(SourceText,
                    t_unnamed_T0,
                    t_QualifiedIdentifierPart_T0);
                AddErrors(result, null);

                r_qualifiedIdentifierPart.Add(result);
                t_unnamed_T0 = null;
                t_QualifiedIdentifierPart_T0 = null;
            }

            unexpectedTokens = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)r_qualifiedIdentifierPart);
            if (unexpectedTokens != null)
            {
                var newItem = new QualifiedIdentifierPartSyntax(SourceText,
                    t_unnamed_T0,
                    t_QualifiedIdentifierPart_T0);
                newItem.AddUnexpectedTokens(unexpectedTokens);
                newItem.SetHasError(true);
                r_qualifiedIdentifierPart.Add(newItem);
            }
            ReturnTarget = r_qualifiedIdentifierPart;
            return false;
        }
        public override bool VisitQualifiedIdentifierList(STParserIEC61131.QualifiedIdentifierListContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            QualifiedIdentifierListSyntax o_QualifiedIdentifierList = null;
            IList<IListElementSyntax> r_0_listElement = new List<IListElementSyntax>();
            
            if (context.T0 != null)
            {
                var o_0_listElement = context.T0;
                o_0_listElement.Accept(this);
                r_0_listElement = (IList<IListElementSyntax>)ReturnTarget ?? r_0_listElement;
                ReturnTarget = null;
            }

            o_QualifiedIdentifierList = new QualifiedIdentifierListSyntax(SourceText,
                r_0_listElement);
            AddErrors((SyntaxNode)o_QualifiedIdentifierList, context);
            ReturnTarget = o_QualifiedIdentifierList;
            return false;
        }
        public override bool VisitSubrule_listElement(STParserIEC61131.Subrule_listElementContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;
            IList<IListElementSyntax> r_listElement = new List<IListElementSyntax>();
            IQualifiedIdentifierSyntax o_0_qualifiedIdentifier = null;
            ISyntaxToken t_0_T0 = null;

            
            if (context.T0 != null)
            {
                var o_qualifiedIdentifier = context.T0;
                o_qualifiedIdentifier.Accept(this);
                o_0_qualifiedIdentifier = (IQualifiedIdentifierSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            {
                var empty = new ListElementSyntax(SourceText,
                    t_0_T0,
                    o_0_qualifiedIdentifier);
                AddErrors(empty, null);
                r_listElement.Add(empty);
                t_0_T0 = null;
                o_0_qualifiedIdentifier = null;
            }


            IReadOnlyList<ISyntaxToken> unexpectedTokens;

            
            foreach (var elem in context.gen_repetitionSubCtx)
            {
                if (elem.T1 != null)
                    t_0_T0 = NewToken(elem.T1);
                if (elem.T2 != null)
                {
                    if (elem.T2 is STParserIEC61131.QualifiedIdentifierContext o_0_0_elem)
                    {
                        o_0_0_elem.Accept(this);
                        o_0_qualifiedIdentifier = (IQualifiedIdentifierSyntax) ReturnTarget;
                        ReturnTarget = null;
                    }
                }

                var result = new ListElementSyntax(SourceText,
                    t_0_T0,
                    o_0_qualifiedIdentifier);
                AddErrors(result, null);

                r_listElement.Add(result);
                t_0_T0 = null;
                o_0_qualifiedIdentifier = null;
            }

            unexpectedTokens = PatchUnexpectedTokensIntoElements(context, (IReadOnlyList<ISyntaxNode>)r_listElement);
            if (unexpectedTokens != null)
            {
                var newItem = new ListElementSyntax(SourceText,
                    t_0_T0,
                    o_0_qualifiedIdentifier);
                newItem.AddUnexpectedTokens(unexpectedTokens);
                newItem.SetHasError(true);
                r_listElement.Add(newItem);
            }
            ReturnTarget = r_listElement;
            return false;
        }
        public override bool VisitLiteral(STParserIEC61131.LiteralContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            LiteralSyntax o_Literal = null;
            ISyntaxToken t_0_T0 = null;
            
            if ((object)context.T0 != null)
                t_0_T0 = NewToken(context.T0);

            o_Literal = new LiteralSyntax(SourceText,
                t_0_T0);
            AddErrors((SyntaxNode)o_Literal, context);
            ReturnTarget = o_Literal;
            return false;
        }
        public override bool VisitElementaryType(STParserIEC61131.ElementaryTypeContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            ElementaryTypeSyntax o_ElementaryType = null;
            ISyntaxToken t_0_T0 = null;
            
            if ((object)context.T0 != null)
                t_0_T0 = NewToken(context.T0);


            ISyntaxToken
                t_1_T1 = null,
                t_2_T2 = null,
                t_3_T3 = null,
                t_4_T4 = null,
                t_5_T5 = null,
                t_6_T6 = null,
                t_7_T7 = null,
                t_8_T8 = null,
                t_9_T9 = null,
                t_10_T10 = null,
                t_11_T11 = null,
                t_12_T12 = null,
                t_13_T13 = null,
                t_14_T14 = null,
                t_15_T15 = null,
                t_16_T16 = null,
                t_17_T17 = null,
                t_18_T18 = null,
                t_19_T19 = null,
                t_20_T20 = null,
                t_21_T21 = null,
                t_22_T22 = null,
                t_23_T23 = null,
                t_24_T24 = null;
            
            if ((object)context.T1 != null)
                t_1_T1 = NewToken(context.T1);
            if ((object)context.T2 != null)
                t_2_T2 = NewToken(context.T2);
            if ((object)context.T3 != null)
                t_3_T3 = NewToken(context.T3);
            if ((object)context.T4 != null)
                t_4_T4 = NewToken(context.T4);
            if ((object)context.T5 != null)
                t_5_T5 = NewToken(context.T5);
            if ((object)context.T6 != null)
                t_6_T6 = NewToken(context.T6);
            if ((object)context.T7 != null)
                t_7_T7 = NewToken(context.T7);
            if ((object)context.T8 != null)
                t_8_T8 = NewToken(context.T8);
            if ((object)context.T9 != null)
                t_9_T9 = NewToken(context.T9);
            if ((object)context.T10 != null)
                t_10_T10 = NewToken(context.T10);
            if ((object)context.T11 != null)
                t_11_T11 = NewToken(context.T11);
            if ((object)context.T12 != null)
                t_12_T12 = NewToken(context.T12);
            if ((object)context.T13 != null)
                t_13_T13 = NewToken(context.T13);
            if ((object)context.T14 != null)
                t_14_T14 = NewToken(context.T14);
            if ((object)context.T15 != null)
                t_15_T15 = NewToken(context.T15);
            if ((object)context.T16 != null)
                t_16_T16 = NewToken(context.T16);
            if ((object)context.T17 != null)
                t_17_T17 = NewToken(context.T17);
            if ((object)context.T18 != null)
                t_18_T18 = NewToken(context.T18);
            if ((object)context.T19 != null)
                t_19_T19 = NewToken(context.T19);
            if ((object)context.T20 != null)
                t_20_T20 = NewToken(context.T20);
            if ((object)context.T21 != null)
                t_21_T21 = NewToken(context.T21);
            if ((object)context.T22 != null)
                t_22_T22 = NewToken(context.T22);
            if ((object)context.T23 != null)
                t_23_T23 = NewToken(context.T23);
            if ((object)context.T24 != null)
                t_24_T24 = NewToken(context.T24);

            o_ElementaryType = new ElementaryTypeSyntax(SourceText,
                t_0_T0,
                t_1_T1,
                t_2_T2,
                t_3_T3,
                t_4_T4,
                t_5_T5,
                t_6_T6,
                t_7_T7,
                t_8_T8,
                t_9_T9,
                t_10_T10,
                t_11_T11,
                t_12_T12,
                t_13_T13,
                t_14_T14,
                t_15_T15,
                t_16_T16,
                t_17_T17,
                t_18_T18,
                t_19_T19,
                t_20_T20,
                t_21_T21,
                t_22_T22,
                t_23_T23,
                t_24_T24);
            AddErrors((SyntaxNode)o_ElementaryType, context);
            ReturnTarget = o_ElementaryType;
            return false;
        }
        public override bool VisitUserDeclaredType(STParserIEC61131.UserDeclaredTypeContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            UserDeclaredTypeSyntax o_UserDeclaredType = null;
            IQualifiedIdentifierSyntax o_0_qualifiedIdentifier = null;
            
            if (context.T25 != null)
            {
                var o_0_qualifiedIdentifier2 = context.T25;
                o_0_qualifiedIdentifier2.Accept(this);
                o_0_qualifiedIdentifier = (IQualifiedIdentifierSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            o_UserDeclaredType = new UserDeclaredTypeSyntax(SourceText,
                o_0_qualifiedIdentifier);
            AddErrors((SyntaxNode)o_UserDeclaredType, context);
            ReturnTarget = o_UserDeclaredType;
            return false;
        }
        public override bool VisitAnonymousArrayType(STParserIEC61131.AnonymousArrayTypeContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            AnonymousArrayTypeSyntax o_AnonymousArrayType = null;
            IArrayDeclarationSyntax o_0_arrayDeclaration = null;
            
            if (context.T1 != null)
            {
                var o_1_arrayDeclaration = context.T1;
                o_1_arrayDeclaration.Accept(this);
                o_0_arrayDeclaration = (IArrayDeclarationSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            o_AnonymousArrayType = new AnonymousArrayTypeSyntax(SourceText,
                o_0_arrayDeclaration);
            AddErrors((SyntaxNode)o_AnonymousArrayType, context);
            ReturnTarget = o_AnonymousArrayType;
            return false;
        }
        public override bool VisitAnonymousReferenceType(STParserIEC61131.AnonymousReferenceTypeContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            AnonymousReferenceTypeSyntax o_AnonymousReferenceType = null;
            IList<IPragmaSyntax> r_0_pragma = new List<IPragmaSyntax>();
            ISyntaxToken t_0_T4 = null;
            ITypeSyntax o_1_referencedType = null;
            
            foreach (var o_0_pragma in context.pragma())
                if (o_0_pragma != null)
                {
                    var elem = o_0_pragma;
                    elem.Accept(this);
                    if ((IPragmaSyntax) ReturnTarget != null)
                        r_0_pragma.Add((IPragmaSyntax)ReturnTarget);
                    ReturnTarget = null;
                }

            if ((object)context.T4 != null)
                t_0_T4 = NewToken(context.T4);
            if (context.T5 != null)
            {
                var o_1_referencedType2 = context.T5;
                o_1_referencedType2.Accept(this);
                if (ReturnTarget == null)
                {
                    var elem = new ErrorTypeSyntax(SourceText);
                    ReturnTarget = elem;
                }
                AddErrors((SyntaxNode)ReturnTarget, o_1_referencedType2);
                o_1_referencedType = (ITypeSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            o_AnonymousReferenceType = new AnonymousReferenceTypeSyntax(SourceText,
                r_0_pragma,
                t_0_T4,
                o_1_referencedType);
            AddErrors((SyntaxNode)o_AnonymousReferenceType, context);
            ReturnTarget = o_AnonymousReferenceType;
            return false;
        }
        public override bool VisitStructTypeDeclaration(STParserIEC61131.StructTypeDeclarationContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            StructTypeDeclarationSyntax o_StructTypeDeclaration = null;
            IList<IPragmaSyntax> r_pragma = new List<IPragmaSyntax>();
            ISyntaxToken t_0_T1 = null;
            ISyntaxToken t_1_T2 = null;
            ISyntaxToken t_2_T3 = null;
            IList<IVariableDeclarationSyntax> r_variableDeclaration = new List<IVariableDeclarationSyntax>();
            ISyntaxToken t_3_T5 = null;
            ISyntaxToken t_4_T6 = null;
            
            foreach (var s_pragma in context.pragma())
                if (s_pragma != null)
                {
                    var o_pragma = s_pragma;
                    o_pragma.Accept(this);
                    if ((IPragmaSyntax) ReturnTarget != null)
                        r_pragma.Add((IPragmaSyntax)ReturnTarget);
                    ReturnTarget = null;
                }

            if ((object)context.T1 != null)
                t_0_T1 = NewToken(context.T1);
            if ((object)context.T2 != null)
                t_1_T2 = NewToken(context.T2);
            if ((object)context.T3 != null)
                t_2_T3 = NewToken(context.T3);
            foreach (var s_variableDeclaration in context.variableDeclaration())
                if (s_variableDeclaration != null)
                {
                    var o_variableDeclaration = s_variableDeclaration;
                    o_variableDeclaration.Accept(this);
                    if ((IVariableDeclarationSyntax) ReturnTarget != null)
                        r_variableDeclaration.Add((IVariableDeclarationSyntax)ReturnTarget);
                    ReturnTarget = null;
                }

            if ((object)context.T5 != null)
                t_3_T5 = NewToken(context.T5);
            if ((object)context.T6 != null)
                t_4_T6 = NewToken(context.T6);

            o_StructTypeDeclaration = new StructTypeDeclarationSyntax(SourceText,
                r_pragma,
                t_0_T1,
                t_1_T2,
                t_2_T3,
                r_variableDeclaration,
                t_3_T5,
                t_4_T6);
            AddErrors((SyntaxNode)o_StructTypeDeclaration, context);
            ReturnTarget = o_StructTypeDeclaration;
            return false;
        }
        public override bool VisitArrayTypeDeclaration(STParserIEC61131.ArrayTypeDeclarationContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            ArrayTypeDeclarationSyntax o_ArrayTypeDeclaration = null;
            IList<IPragmaSyntax> r_pragma = new List<IPragmaSyntax>();
            ISyntaxToken t_0_T1 = null;
            ISyntaxToken t_1_T2 = null;
            IArrayDeclarationSyntax o_2_arrayDeclaration = null;
            ISyntaxToken t_3_T4 = null;
            IArrayInitializerSyntax o_4_arrayInitializer = null;
            ISyntaxToken t_5_T6 = null;
            
            foreach (var s_pragma in context.pragma())
                if (s_pragma != null)
                {
                    var o_pragma = s_pragma;
                    o_pragma.Accept(this);
                    if ((IPragmaSyntax) ReturnTarget != null)
                        r_pragma.Add((IPragmaSyntax)ReturnTarget);
                    ReturnTarget = null;
                }

            if ((object)context.T1 != null)
                t_0_T1 = NewToken(context.T1);
            if ((object)context.T2 != null)
                t_1_T2 = NewToken(context.T2);
            if (context.T3 != null)
            {
                var o_2_arrayDeclaration2 = context.T3;
                o_2_arrayDeclaration2.Accept(this);
                o_2_arrayDeclaration = (IArrayDeclarationSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if ((object)context.T4 != null)
                t_3_T4 = NewToken(context.T4);
            if (context.T5 != null)
            {
                var o_4_arrayInitializer2 = context.T5;
                o_4_arrayInitializer2.Accept(this);
                o_4_arrayInitializer = (IArrayInitializerSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if ((object)context.T6 != null)
                t_5_T6 = NewToken(context.T6);

            o_ArrayTypeDeclaration = new ArrayTypeDeclarationSyntax(SourceText,
                r_pragma,
                t_0_T1,
                t_1_T2,
                o_2_arrayDeclaration,
                t_3_T4,
                o_4_arrayInitializer,
                t_5_T6);
            AddErrors((SyntaxNode)o_ArrayTypeDeclaration, context);
            ReturnTarget = o_ArrayTypeDeclaration;
            return false;
        }
        public override bool VisitArrayDeclaration(STParserIEC61131.ArrayDeclarationContext context)
        {
            if (ReturnTarget != null)
                throw new InvalidOperationException("ReturnTarget has not been reset before recursive descent.");
            if (IsEmpty(context))
                return false;

            ArrayDeclarationSyntax o_ArrayDeclaration = null;
            IList<IPragmaSyntax> r_pragma = new List<IPragmaSyntax>();
            ISyntaxToken t_0_T1 = null;
            ISyntaxToken t_1_T2 = null;
            IArrayDimensionsSyntax o_2_arrayDimensions = null;
            ISyntaxToken t_3_T4 = null;
            ISyntaxToken t_4_T5 = null;
            ITypeSyntax o_5_elementType = null;
            
            foreach (var s_pragma in context.pragma())
                if (s_pragma != null)
                {
                    var o_pragma = s_pragma;
                    o_pragma.Accept(this);
                    if ((IPragmaSyntax) ReturnTarget != null)
                        r_pragma.Add((IPragmaSyntax)ReturnTarget);
                    ReturnTarget = null;
                }

            if ((object)context.T1 != null)
                t_0_T1 = NewToken(context.T1);
            if ((object)context.T2 != null)
                t_1_T2 = NewToken(context.T2);
            if (context.T3 != null)
            {
                var o_2_arrayDimensions2 = context.T3;
                o_2_arrayDimensions2.Accept(this);
                o_2_arrayDimensions = (IArrayDimensionsSyntax)ReturnTarget;
                ReturnTarget = null;
            }
            if ((object)context.T4 != null)
                t_3_T4 = NewToken(context.T4);
            if ((object)context.T5 != null)
                t_4_T5 = NewToken(context.T5);
            if (context.T6 != null)
            {
                var o_5_elementType2 = context.T6;
                o_5_elementType2.Accept(this);
                if (ReturnTarget == null)
                {
                    var elem = new ErrorTypeSyntax(SourceText);
                    ReturnTarget = elem;
                }
                AddErrors((SyntaxNode)ReturnTarget, o_5_elementType2);
                o_5_elementType = (ITypeSyntax)ReturnTarget;
                ReturnTarget = null;
            }

            o_ArrayDeclaration = new ArrayDeclarationSyntax(SourceText,
                r_pragma,
                t_0_T1,
                t_1_T2,
                o_2_arrayDimensions,
                t_3_T4,
                t_4_T5,
                o_5_elementType);
            AddErrors((SyntaxNode)o_ArrayDeclaration, context);
            ReturnTarget = o_ArrayDeclaration;
            return false;
        }
    }
}
