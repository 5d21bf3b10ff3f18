using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class CaseSelectionSyntax : SyntaxNode, ICaseSelectionSyntax
    {
        public CaseSelectionSyntax(SourceText sourceText, ICaseListSyntax caseList, ISyntaxToken colonToken, IStatementListSyntax statementList)
            :
            base(sourceText)
        {
            CaseList = caseList;
            ColonToken = colonToken;
            StatementList = statementList;
        }

        public ICaseListSyntax CaseList { get; }
        public ISyntaxToken ColonToken { get; }
        public IStatementListSyntax StatementList { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.CaseSelectionSyntax; }
        }

        public override string KindText
        {
            get { return "CaseSelectionSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (CaseList != null)
                yield return CaseList;
            if (StatementList != null)
                yield return StatementList;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ColonToken != null)
                yield return ColonToken;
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
