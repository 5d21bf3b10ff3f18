using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class AsmStatementSyntax
        : SyntaxNode, IAsmStatementSyntax
    {
        public AsmStatementSyntax(SourceText sourceText, ISyntaxToken asmKeyword, ISyntaxToken openParenToken, ISyntaxToken lang, ISyntaxToken commaToken, ISyntaxToken codeBody, ISyntaxToken closeParenToken)
            :
                base(sourceText)
        {
            AsmKeyword = asmKeyword;
            OpenParenToken = openParenToken;
            Lang = lang;
            CommaToken = commaToken;
            CodeBody = codeBody;
            CloseParenToken = closeParenToken;
        }

        public ISyntaxToken AsmKeyword { get; }

        public ISyntaxToken OpenParenToken { get; }

        public ISyntaxToken Lang { get; }

        public ISyntaxToken CommaToken { get; }

        public ISyntaxToken CodeBody { get; }

        public ISyntaxToken CloseParenToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.AsmStatementSyntax;

        public override string KindText => "AsmStatementSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (AsmKeyword != null)
                yield return AsmKeyword;

            if (OpenParenToken != null)
                yield return OpenParenToken;

            if (Lang != null)
                yield return Lang;

            if (CommaToken != null)
                yield return CommaToken;

            if (CodeBody != null)
                yield return CodeBody;

            if (CloseParenToken != null)
                yield return CloseParenToken;
        }

        public override string ToString()
        {
            return KindText;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept(this, data);
        }
    }
}
