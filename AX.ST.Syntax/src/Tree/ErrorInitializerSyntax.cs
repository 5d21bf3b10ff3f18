namespace AX.ST.Syntax.Tree
{
    using System.Linq;

    [System.CodeDom.Compiler.GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ErrorInitializerSyntax
        : SyntaxNode, IInitializerSyntax
    {
        public ErrorInitializerSyntax(AX.Text.SourceText sourceText)
            : base(sourceText)
        {
            SetHasError(true);
        }

        public override int SyntaxKind => Tree.SyntaxKind.ErrorInitializerSyntax;

        public override string KindText => nameof(ErrorInitializerSyntax);

        public override System.Collections.Generic.IEnumerable<ISyntaxNode> ChildNodes => Enumerable.Empty<ISyntaxNode>();
        protected override System.Collections.Generic.IEnumerable<ISyntaxToken> TokensInternal => Enumerable.Empty<ISyntaxToken>();

        public override string ToString() => KindText;

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept((IInitializerSyntax)this, data);
    }
}
