namespace AX.ST.Syntax.Tree
{
    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class UsingDirectiveSyntax
        : SyntaxNode, IUsingDirectiveSyntax
    {
        public UsingDirectiveSyntax(AX.Text.SourceText sourceText, ISyntaxToken usingKeyword, IQualifiedIdentifierListSyntax qualifiedIdentifierList, ISyntaxToken semicolonToken)
            : base(sourceText)
        {
            UsingKeyword = usingKeyword;
            QualifiedIdentifierList = qualifiedIdentifierList;
            SemicolonToken = semicolonToken;
        }

        public ISyntaxToken UsingKeyword { get; }

        public IQualifiedIdentifierListSyntax QualifiedIdentifierList { get; }

        public ISyntaxToken SemicolonToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.UsingDirectiveSyntax;

        public override string KindText => nameof(UsingDirectiveSyntax);

        public override System.Collections.Generic.IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private System.Collections.Generic.IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (QualifiedIdentifierList is not null)
                yield return QualifiedIdentifierList;
        }

        protected override System.Collections.Generic.IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private System.Collections.Generic.IEnumerable<ISyntaxToken> GetTokens()
        {
            if (UsingKeyword is not null)
                yield return UsingKeyword;
            if (SemicolonToken is not null)
                yield return SemicolonToken;
        }

        public override string ToString() => KindText;

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept((IUsingDirectiveSyntax)this, data);
    }
}
