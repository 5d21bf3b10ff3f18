namespace AX.ST.Syntax.Tree
{
    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class WhileStatementSyntax
        : SyntaxNode, IWhileStatementSyntax
    {
        public WhileStatementSyntax(AX.Text.SourceText sourceText, ISyntaxToken whileKeyword, IExpressionSyntax condition, ISyntaxToken doKeyword, IStatementListSyntax statements, ISyntaxToken endWhileKeyword)
            : base(sourceText)
        {
            WhileKeyword = whileKeyword;
            Condition = condition;
            DoKeyword = doKeyword;
            Statements = statements;
            EndWhileKeyword = endWhileKeyword;
        }

        public ISyntaxToken WhileKeyword { get; }

        public IExpressionSyntax Condition { get; }

        public ISyntaxToken DoKeyword { get; }

        public IStatementListSyntax Statements { get; }

        public ISyntaxToken EndWhileKeyword { get; }

        public override int SyntaxKind => Tree.SyntaxKind.WhileStatementSyntax;

        public override string KindText => nameof(WhileStatementSyntax);

        public override System.Collections.Generic.IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private System.Collections.Generic.IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Condition is not null)
                yield return Condition;
            if (Statements is not null)
                yield return Statements;
        }

        protected override System.Collections.Generic.IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private System.Collections.Generic.IEnumerable<ISyntaxToken> GetTokens()
        {
            if (WhileKeyword is not null)
                yield return WhileKeyword;
            if (DoKeyword is not null)
                yield return DoKeyword;
            if (EndWhileKeyword is not null)
                yield return EndWhileKeyword;
        }

        public override string ToString() => KindText;

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept((IWhileStatementSyntax)this, data);
    }
}
