using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class AssignStatementSyntax
        : SyntaxNode, IAssignStatementSyntax
    {
        public AssignStatementSyntax(SourceText sourceText, IExpressionSyntax lhs, ISyntaxToken colonEqualsToken, IExpressionSyntax rhs)
            :
                base(sourceText)
        {
            Lhs = lhs;
            ColonEqualsToken = colonEqualsToken;
            Rhs = rhs;
        }

        public IExpressionSyntax Lhs { get; }

        public ISyntaxToken ColonEqualsToken { get; }

        public IExpressionSyntax Rhs { get; }

        public override int SyntaxKind => Tree.SyntaxKind.AssignStatementSyntax;

        public override string KindText => "AssignStatementSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Lhs != null)
                yield return Lhs;

            if (Rhs != null)
                yield return Rhs;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ColonEqualsToken != null)
                yield return ColonEqualsToken;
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
