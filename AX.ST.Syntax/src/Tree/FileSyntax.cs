using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class FileSyntax : SyntaxNode, IFileSyntax
    {
        public FileSyntax(
            SourceText sourceText,
            IList<IDeclarationSyntax> declarations,
            ISyntaxToken eOF
            ) : base(sourceText)
        {
            this.Declarations = declarations;
            this.EOF = eOF;
        }

        public IEnumerable<IDeclarationSyntax> Declarations { get; }

        public ISyntaxToken EOF { get; }

        public override int SyntaxKind => Tree.SyntaxKind.FileSyntax;

        public override string KindText => "FileSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (this.Declarations != null)
            {
                foreach (IDeclarationSyntax node in this.Declarations)
                {
                    yield return node;
                }

            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.EOF != null)
                yield return this.EOF;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IFileSyntax)this, data);
        }
    }
}
