namespace AX.ST.Syntax.Tree
{
    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class VariableDeclarationSyntax
        : SyntaxNode, IVariableDeclarationSyntax
    {
        public VariableDeclarationSyntax(AX.Text.SourceText sourceText, System.Collections.Generic.IList<IPragmaSyntax> pragmas, IVariableListSyntax variableList, IVariableNameAtSyntax variableNameAt, ISyntaxToken colonToken, ITypeSyntax type, ISyntaxToken colonEqualsToken, IInitializerSyntax initializer, ISyntaxToken semicolonToken)
            : base(sourceText)
        {
            Pragmas = pragmas;
            VariableList = variableList;
            VariableNameAt = variableNameAt;
            ColonToken = colonToken;
            Type = type;
            ColonEqualsToken = colonEqualsToken;
            Initializer = initializer;
            SemicolonToken = semicolonToken;
        }

        public System.Collections.Generic.IEnumerable<IPragmaSyntax> Pragmas { get; }

        public IVariableListSyntax VariableList { get; }

        public IVariableNameAtSyntax VariableNameAt { get; }

        public ISyntaxToken ColonToken { get; }

        public ITypeSyntax Type { get; }

        public ISyntaxToken ColonEqualsToken { get; }

        public IInitializerSyntax Initializer { get; }

        public ISyntaxToken SemicolonToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.VariableDeclarationSyntax;

        public override string KindText => nameof(VariableDeclarationSyntax);

        public override System.Collections.Generic.IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private System.Collections.Generic.IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Pragmas is not null)
                foreach (var d in Pragmas)
                    yield return d;
            if (VariableList is not null)
                yield return VariableList;
            if (VariableNameAt is not null)
                yield return VariableNameAt;
            if (Type is not null)
                yield return Type;
            if (Initializer is not null)
                yield return Initializer;
        }

        protected override System.Collections.Generic.IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private System.Collections.Generic.IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ColonToken is not null)
                yield return ColonToken;
            if (ColonEqualsToken is not null)
                yield return ColonEqualsToken;
            if (SemicolonToken is not null)
                yield return SemicolonToken;
        }

        public override string ToString() => KindText;

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept((IVariableDeclarationSyntax)this, data);
    }
}
