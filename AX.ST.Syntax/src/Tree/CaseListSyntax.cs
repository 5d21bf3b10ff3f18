using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class CaseListSyntax
        : SyntaxNode, ICaseListSyntax
    {
        public CaseListSyntax(SourceText sourceText, IList<ICommaCaseListElemSyntax> commaCaseListElems)
            :
                base(sourceText)
        {
            CommaCaseListElems = commaCaseListElems;
        }

        public IEnumerable<ICommaCaseListElemSyntax> CommaCaseListElems { get; }

        public override int SyntaxKind => Tree.SyntaxKind.CaseListSyntax;

        public override string KindText => "CaseListSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (CommaCaseListElems != null)
                foreach (var d in CommaCaseListElems)
                    yield return d;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            yield break;
        }

        public override string ToString()
        {
            return KindText;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept(this, data);
        }
    }
}
