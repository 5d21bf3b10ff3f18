using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ImplementsListSyntax : SyntaxNode, IImplementsListSyntax
    {
        public ImplementsListSyntax(
            SourceText sourceText,
            ISyntaxToken implementsKeyword,
            IQualifiedIdentifierListSyntax qualifiedIdentifierList
            ) : base(sourceText)
        {
            this.ImplementsKeyword = implementsKeyword;
            this.QualifiedIdentifierList = qualifiedIdentifierList;
        }

        public ISyntaxToken ImplementsKeyword { get; }

        public IQualifiedIdentifierListSyntax QualifiedIdentifierList { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ImplementsListSyntax;

        public override string KindText => "ImplementsListSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (this.QualifiedIdentifierList != null)
                yield return this.QualifiedIdentifierList;

        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.ImplementsKeyword != null)
                yield return this.ImplementsKeyword;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IImplementsListSyntax)this, data);
        }
    }
}
