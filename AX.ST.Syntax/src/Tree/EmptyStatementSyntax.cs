using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class EmptyStatementSyntax : SyntaxNode, IEmptyStatementSyntax
    {
        public EmptyStatementSyntax(SourceText sourceText, ISyntaxToken semicolonToken)
            :
            base(sourceText)
        {
            SemicolonToken = semicolonToken;
        }

        public ISyntaxToken SemicolonToken { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.EmptyStatementSyntax; }
        }

        public override string KindText
        {
            get { return "EmptyStatementSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (SemicolonToken != null)
                yield return SemicolonToken;
        }

        public override string ToString()
        {
            return KindText;
        }

        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept(this, data);
        }
    }

}
