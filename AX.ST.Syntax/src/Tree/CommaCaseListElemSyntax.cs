using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class CommaCaseListElemSyntax : SyntaxNode, ICommaCaseListElemSyntax
    {
        public CommaCaseListElemSyntax(SourceText sourceText, ISyntaxToken commaToken, ICaseListElemSyntax caseListElem)
            :
            base(sourceText)
        {
            CommaToken = commaToken;
            CaseListElem = caseListElem;
        }

        public ISyntaxToken CommaToken { get; }
        public ICaseListElemSyntax CaseListElem { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.CommaCaseListElemSyntax; }
        }

        public override string KindText
        {
            get { return "CommaCaseListElemSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (CaseListElem != null)
                yield return CaseListElem;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (CommaToken != null)
                yield return CommaToken;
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
