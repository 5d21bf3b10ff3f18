using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class EnumTypeDeclarationSyntax : SyntaxNode, IEnumTypeDeclarationSyntax
    {
        public EnumTypeDeclarationSyntax(SourceText sourceText, IList<IPragmaSyntax> pragmas, ISyntaxToken name, ISyntaxToken colonToken, ISyntaxToken openParenToken, IList<IEnumValueSyntax> enumValues, ISyntaxToken closeParenToken, ISyntaxToken colonEqualsToken, IExpressionInitializerSyntax expressionInitializer, ISyntaxToken semicolonToken)
            :
            base(sourceText)
        {
            Pragmas = pragmas;
            Name = name;
            ColonToken = colonToken;
            OpenParenToken = openParenToken;
            EnumValues = enumValues;
            CloseParenToken = closeParenToken;
            ColonEqualsToken = colonEqualsToken;
            ExpressionInitializer = expressionInitializer;
            SemicolonToken = semicolonToken;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }
        public ISyntaxToken Name { get; }
        public ISyntaxToken ColonToken { get; }
        public ISyntaxToken OpenParenToken { get; }
        public IEnumerable<IEnumValueSyntax> EnumValues { get; }
        public ISyntaxToken CloseParenToken { get; }
        public ISyntaxToken ColonEqualsToken { get; }
        public IExpressionInitializerSyntax ExpressionInitializer { get; }
        public ISyntaxToken SemicolonToken { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.EnumTypeDeclarationSyntax; }
        }

        public override string KindText
        {
            get { return "EnumTypeDeclarationSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Pragmas != null)
                foreach (var i in Pragmas)
                    yield return i;
            if (EnumValues != null)
                foreach (var i in EnumValues)
                    yield return i;
            if (ExpressionInitializer != null)
                yield return ExpressionInitializer;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (Name != null)
                yield return Name;
            if (ColonToken != null)
                yield return ColonToken;
            if (OpenParenToken != null)
                yield return OpenParenToken;
            if (CloseParenToken != null)
                yield return CloseParenToken;
            if (ColonEqualsToken != null)
                yield return ColonEqualsToken;
            if (SemicolonToken != null)
                yield return SemicolonToken;
        }

        public override string ToString()
        {
            return KindText;
        }

        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept(this, data);
        }
    }

}
