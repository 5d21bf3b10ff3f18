namespace AX.ST.Syntax.Tree
{
    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class VariableNameAtSyntax
        : SyntaxNode, IVariableNameAtSyntax
    {
        public VariableNameAtSyntax(AX.Text.SourceText sourceText, ISyntaxToken name, ISyntaxToken atKeyword, ISyntaxToken address)
            : base(sourceText)
        {
            Name = name;
            AtKeyword = atKeyword;
            Address = address;
        }

        public ISyntaxToken Name { get; }

        public ISyntaxToken AtKeyword { get; }

        public ISyntaxToken Address { get; }

        public override int SyntaxKind => Tree.SyntaxKind.VariableNameAtSyntax;

        public override string KindText => nameof(VariableNameAtSyntax);

        public override System.Collections.Generic.IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private System.Collections.Generic.IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        protected override System.Collections.Generic.IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private System.Collections.Generic.IEnumerable<ISyntaxToken> GetTokens()
        {
            if (Name is not null)
                yield return Name;
            if (AtKeyword is not null)
                yield return AtKeyword;
            if (Address is not null)
                yield return Address;
        }

        public override string ToString() => KindText;

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept((IVariableNameAtSyntax)this, data);
    }
}
