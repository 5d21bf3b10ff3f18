using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class CallParamAssignmentLhsSyntax
        : SyntaxNode, ICallParamAssignmentLhsSyntax
    {
        public CallParamAssignmentLhsSyntax(SourceText sourceText, ISyntaxToken identifierToken)
            :
                base(sourceText)
        {
            IdentifierToken = identifierToken;
        }

        public ISyntaxToken IdentifierToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.CallParamAssignmentLhsSyntax;

        public override string KindText => "CallParamAssignmentLhsSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (IdentifierToken != null)
                yield return IdentifierToken;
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
