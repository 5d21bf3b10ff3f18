using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class CaseListElemSyntax
        : SyntaxNode, ICaseListElemSyntax
    {
        public CaseListElemSyntax(SourceText sourceText, IPrimaryExpressionSyntax rangeBegin, ISyntaxToken dotDotToken, IPrimaryExpressionSyntax rangeEnd)
            :
                base(sourceText)
        {
            RangeBegin = rangeBegin;
            DotDotToken = dotDotToken;
            RangeEnd = rangeEnd;
        }

        public IPrimaryExpressionSyntax RangeBegin { get; }

        public ISyntaxToken DotDotToken { get; }

        public IPrimaryExpressionSyntax RangeEnd { get; }

        public override int SyntaxKind => Tree.SyntaxKind.CaseListElemSyntax;

        public override string KindText => "CaseListElemSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (RangeBegin != null)
                yield return RangeBegin;

            if (RangeEnd != null)
                yield return RangeEnd;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (DotDotToken != null)
                yield return DotDotToken;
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
