using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ExtendsListSyntax : SyntaxNode, IExtendsListSyntax
    {
        public ExtendsListSyntax(
            SourceText sourceText,
            ISyntaxToken extendsKeyword,
            IQualifiedIdentifierListSyntax qualifiedIdentifierList
            ) : base(sourceText)
        {
            this.ExtendsKeyword = extendsKeyword;
            this.QualifiedIdentifierList = qualifiedIdentifierList;
        }

        public ISyntaxToken ExtendsKeyword { get; }

        public IQualifiedIdentifierListSyntax QualifiedIdentifierList { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ExtendsListSyntax;

        public override string KindText => "ExtendsListSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (this.QualifiedIdentifierList != null)
                yield return this.QualifiedIdentifierList;

        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.ExtendsKeyword != null)
                yield return this.ExtendsKeyword;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IExtendsListSyntax)this, data);
        }
    }
}
