namespace AX.ST.Syntax.Tree
{
    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class XOrExpressionSyntax
        : SyntaxNode, IXOrExpressionSyntax
    {
        public XOrExpressionSyntax(AX.Text.SourceText sourceText, IExpressionSyntax lhs, ISyntaxToken xOrKeyword, IExpressionSyntax rhs)
            : base(sourceText)
        {
            Lhs = lhs;
            XOrKeyword = xOrKeyword;
            Rhs = rhs;
        }

        public IExpressionSyntax Lhs { get; }

        public ISyntaxToken XOrKeyword { get; }

        public IExpressionSyntax Rhs { get; }

        public override int SyntaxKind => Tree.SyntaxKind.XOrExpressionSyntax;

        public override string KindText => nameof(XOrExpressionSyntax);

        public override System.Collections.Generic.IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private System.Collections.Generic.IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Lhs is not null)
                yield return Lhs;
            if (Rhs is not null)
                yield return Rhs;
        }

        protected override System.Collections.Generic.IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private System.Collections.Generic.IEnumerable<ISyntaxToken> GetTokens()
        {
            if (XOrKeyword is not null)
                yield return XOrKeyword;
        }

        public override string ToString() => KindText;

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept((IXOrExpressionSyntax)this, data);
    }
}
