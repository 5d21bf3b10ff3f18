using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class IdentifierAccessSyntax : SyntaxNode, IIdentifierAccessSyntax
    {
        public IdentifierAccessSyntax(
            SourceText sourceText,
            ISyntaxToken identifier
            ) : base(sourceText)
        {
            this.Identifier = identifier;
        }

        public ISyntaxToken Identifier { get; }

        public override int SyntaxKind => Tree.SyntaxKind.IdentifierAccessSyntax;

        public override string KindText => "IdentifierAccessSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.Identifier != null)
                yield return this.Identifier;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IIdentifierAccessSyntax)this, data);
        }
    }
}
