namespace AX.ST.Syntax.Tree
{
    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class VarDeclarationSectionSyntax
        : SyntaxNode, IVarDeclarationSectionSyntax
    {
        public VarDeclarationSectionSyntax(AX.Text.SourceText sourceText, ISyntaxToken sectionKeyword, ISectionModifierSyntax sectionModifier, IAccessModifierSyntax accessModifier, System.Collections.Generic.IList<IVariableDeclarationSyntax> variableDeclarations, ISyntaxToken endVarKeyword)
            : base(sourceText)
        {
            SectionKeyword = sectionKeyword;
            SectionModifier = sectionModifier;
            AccessModifier = accessModifier;
            VariableDeclarations = variableDeclarations;
            EndVarKeyword = endVarKeyword;
        }

        public ISyntaxToken SectionKeyword { get; }

        public ISectionModifierSyntax SectionModifier { get; }

        public IAccessModifierSyntax AccessModifier { get; }

        public System.Collections.Generic.IEnumerable<IVariableDeclarationSyntax> VariableDeclarations { get; }

        public ISyntaxToken EndVarKeyword { get; }

        public override int SyntaxKind => Tree.SyntaxKind.VarDeclarationSectionSyntax;

        public override string KindText => nameof(VarDeclarationSectionSyntax);

        public override System.Collections.Generic.IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private System.Collections.Generic.IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (SectionModifier is not null)
                yield return SectionModifier;
            if (AccessModifier is not null)
                yield return AccessModifier;
            if (VariableDeclarations is not null)
                foreach (var d in VariableDeclarations)
                    yield return d;
        }

        protected override System.Collections.Generic.IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private System.Collections.Generic.IEnumerable<ISyntaxToken> GetTokens()
        {
            if (SectionKeyword is not null)
                yield return SectionKeyword;
            if (EndVarKeyword is not null)
                yield return EndVarKeyword;
        }

        public override string ToString() => KindText;

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept((IVarDeclarationSectionSyntax)this, data);
    }
}
