using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class IntervalSpecSyntax : SyntaxNode, IIntervalSpecSyntax
    {
        public IntervalSpecSyntax(
            SourceText sourceText,
            ISyntaxToken intervalKeyword,
            ISyntaxToken colonEqualsToken,
            ILiteralSyntax interval
            ) : base(sourceText)
        {
            this.IntervalKeyword = intervalKeyword;
            this.ColonEqualsToken = colonEqualsToken;
            this.Interval = interval;
        }

        public ISyntaxToken IntervalKeyword { get; }

        public ISyntaxToken ColonEqualsToken { get; }

        public ILiteralSyntax Interval { get; }

        public override int SyntaxKind => Tree.SyntaxKind.IntervalSpecSyntax;

        public override string KindText => "IntervalSpecSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (this.Interval != null)
                yield return this.Interval;

        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.IntervalKeyword != null)
                yield return this.IntervalKeyword;

            if (this.ColonEqualsToken != null)
                yield return this.ColonEqualsToken;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IIntervalSpecSyntax)this, data);
        }
    }
}
