using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ExponentiationExpressionSyntax : SyntaxNode, IExponentiationExpressionSyntax
    {
        public ExponentiationExpressionSyntax(
            SourceText sourceText,
            IExpressionSyntax lhs,
            ISyntaxToken starStarToken,
            IExpressionSyntax rhs
            ) : base(sourceText)
        {
            this.Lhs = lhs;
            this.StarStarToken = starStarToken;
            this.Rhs = rhs;
        }

        public IExpressionSyntax Lhs { get; }

        public ISyntaxToken StarStarToken { get; }

        public IExpressionSyntax Rhs { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ExponentiationExpressionSyntax;

        public override string KindText => "ExponentiationExpressionSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (this.Lhs != null)
                yield return this.Lhs;

            if (this.Rhs != null)
                yield return this.Rhs;

        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.StarStarToken != null)
                yield return this.StarStarToken;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IExponentiationExpressionSyntax)this, data);
        }
    }
}
