using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ForStatementSyntax : SyntaxNode, IForStatementSyntax
    {
        public ForStatementSyntax(
            SourceText sourceText,
            ISyntaxToken forKeyword,
            IAssignStatementSyntax initalValueAssignment,
            ISyntaxToken toKeyword,
            IExpressionSyntax finalValue,
            ISyntaxToken byKeyword,
            IExpressionSyntax incrementValue,
            ISyntaxToken doKeyword,
            IStatementListSyntax statements,
            ISyntaxToken endForKeyword
            ) : base(sourceText)
        {
            this.ForKeyword = forKeyword;
            this.InitalValueAssignment = initalValueAssignment;
            this.ToKeyword = toKeyword;
            this.FinalValue = finalValue;
            this.ByKeyword = byKeyword;
            this.IncrementValue = incrementValue;
            this.DoKeyword = doKeyword;
            this.Statements = statements;
            this.EndForKeyword = endForKeyword;
        }

        public ISyntaxToken ForKeyword { get; }

        public IAssignStatementSyntax InitalValueAssignment { get; }

        public ISyntaxToken ToKeyword { get; }

        public IExpressionSyntax FinalValue { get; }

        public ISyntaxToken ByKeyword { get; }

        public IExpressionSyntax IncrementValue { get; }

        public ISyntaxToken DoKeyword { get; }

        public IStatementListSyntax Statements { get; }

        public ISyntaxToken EndForKeyword { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ForStatementSyntax;

        public override string KindText => "ForStatementSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (this.InitalValueAssignment != null)
                yield return this.InitalValueAssignment;

            if (this.FinalValue != null)
                yield return this.FinalValue;

            if (this.IncrementValue != null)
                yield return this.IncrementValue;

            if (this.Statements != null)
                yield return this.Statements;

        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.ForKeyword != null)
                yield return this.ForKeyword;

            if (this.ToKeyword != null)
                yield return this.ToKeyword;

            if (this.ByKeyword != null)
                yield return this.ByKeyword;

            if (this.DoKeyword != null)
                yield return this.DoKeyword;

            if (this.EndForKeyword != null)
                yield return this.EndForKeyword;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IForStatementSyntax)this, data);
        }
    }
}
