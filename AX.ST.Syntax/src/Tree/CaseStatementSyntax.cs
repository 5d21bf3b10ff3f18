using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class CaseStatementSyntax : SyntaxNode, ICaseStatementSyntax
    {
        public CaseStatementSyntax(SourceText sourceText, ISyntaxToken caseKeyword, IExpressionSyntax caseSelector, ISyntaxToken ofKeyword, IList<ICaseSelectionSyntax> caseSelections, IElseStatementSyntax elseStatement, ISyntaxToken endCaseKeyword)
            :
            base(sourceText)
        {
            CaseKeyword = caseKeyword;
            CaseSelector = caseSelector;
            OfKeyword = ofKeyword;
            CaseSelections = caseSelections;
            ElseStatement = elseStatement;
            EndCaseKeyword = endCaseKeyword;
        }

        public ISyntaxToken CaseKeyword { get; }
        public IExpressionSyntax CaseSelector { get; }
        public ISyntaxToken OfKeyword { get; }
        public IEnumerable<ICaseSelectionSyntax> CaseSelections { get; }
        public IElseStatementSyntax ElseStatement { get; }
        public ISyntaxToken EndCaseKeyword { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.CaseStatementSyntax; }
        }

        public override string KindText
        {
            get { return "CaseStatementSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (CaseSelector != null)
                yield return CaseSelector;
            if (CaseSelections != null)
                foreach (var i in CaseSelections)
                    yield return i;
            if (ElseStatement != null)
                yield return ElseStatement;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (CaseKeyword != null)
                yield return CaseKeyword;
            if (OfKeyword != null)
                yield return OfKeyword;
            if (EndCaseKeyword != null)
                yield return EndCaseKeyword;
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
