using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class BoundExpressionSyntax
        : SyntaxNode, IBoundExpressionSyntax
    {
        public BoundExpressionSyntax(SourceText sourceText, ISyntaxToken lowerBoundKeyword, ISyntaxToken upperBoundKeyword, ISyntaxToken openParenToken, IExpressionSyntax lhs, ISyntaxToken commaToken, IExpressionSyntax rhs, ISyntaxToken closeParenToken)
            :
                base(sourceText)
        {
            LowerBoundKeyword = lowerBoundKeyword;
            UpperBoundKeyword = upperBoundKeyword;
            OpenParenToken = openParenToken;
            Lhs = lhs;
            CommaToken = commaToken;
            Rhs = rhs;
            CloseParenToken = closeParenToken;
        }

        public ISyntaxToken LowerBoundKeyword { get; }

        public ISyntaxToken UpperBoundKeyword { get; }

        public ISyntaxToken OpenParenToken { get; }

        public IExpressionSyntax Lhs { get; }

        public ISyntaxToken CommaToken { get; }

        public IExpressionSyntax Rhs { get; }

        public ISyntaxToken CloseParenToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.BoundExpressionSyntax;

        public override string KindText => "BoundExpressionSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Lhs != null)
                yield return Lhs;

            if (Rhs != null)
                yield return Rhs;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (LowerBoundKeyword != null)
                yield return LowerBoundKeyword;

            if (UpperBoundKeyword != null)
                yield return UpperBoundKeyword;

            if (OpenParenToken != null)
                yield return OpenParenToken;

            if (CommaToken != null)
                yield return CommaToken;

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
