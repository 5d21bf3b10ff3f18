using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ArrayDimensionSyntax
        : SyntaxNode, IArrayDimensionSyntax
    {
        public ArrayDimensionSyntax(SourceText sourceText, ISyntaxToken commaToken, IExpressionSyntax lowerBound, ISyntaxToken dotDotToken, IExpressionSyntax upperBound, ISyntaxToken starToken)
            :
                base(sourceText)
        {
            CommaToken = commaToken;
            LowerBound = lowerBound;
            DotDotToken = dotDotToken;
            UpperBound = upperBound;
            StarToken = starToken;
        }

        public ISyntaxToken CommaToken { get; }

        public IExpressionSyntax LowerBound { get; }

        public ISyntaxToken DotDotToken { get; }

        public IExpressionSyntax UpperBound { get; }

        public ISyntaxToken StarToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ArrayDimensionSyntax;

        public override string KindText => "ArrayDimensionSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (LowerBound != null)
                yield return LowerBound;

            if (UpperBound != null)
                yield return UpperBound;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (CommaToken != null)
                yield return CommaToken;

            if (DotDotToken != null)
                yield return DotDotToken;

            if (StarToken != null)
                yield return StarToken;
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
