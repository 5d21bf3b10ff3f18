namespace AX.ST.Syntax.Tree
{
    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class VariableListSyntax
        : SyntaxNode, IVariableListSyntax
    {
        public VariableListSyntax(AX.Text.SourceText sourceText, System.Collections.Generic.IList<IAdditionalVariableNameSyntax> additionalVariableNames)
            : base(sourceText)
        {
            AdditionalVariableNames = additionalVariableNames;
        }

        public System.Collections.Generic.IEnumerable<IAdditionalVariableNameSyntax> AdditionalVariableNames { get; }

        public override int SyntaxKind => Tree.SyntaxKind.VariableListSyntax;

        public override string KindText => nameof(VariableListSyntax);

        public override System.Collections.Generic.IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private System.Collections.Generic.IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (AdditionalVariableNames is not null)
                foreach (var d in AdditionalVariableNames)
                    yield return d;
        }

        protected override System.Collections.Generic.IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private System.Collections.Generic.IEnumerable<ISyntaxToken> GetTokens()
        {
            yield break;
        }

        public override string ToString() => KindText;

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept((IVariableListSyntax)this, data);
    }
}
