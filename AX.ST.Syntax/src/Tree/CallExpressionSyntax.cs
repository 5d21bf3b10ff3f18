using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class CallExpressionSyntax
        : SyntaxNode, ICallExpressionSyntax
    {
        public CallExpressionSyntax(SourceText sourceText, IExpressionSyntax callee, ISyntaxToken openParenToken, IParameterListSyntax parameterList, ISyntaxToken closeParenToken)
            :
                base(sourceText)
        {
            Callee = callee;
            OpenParenToken = openParenToken;
            ParameterList = parameterList;
            CloseParenToken = closeParenToken;
        }

        public IExpressionSyntax Callee { get; }

        public ISyntaxToken OpenParenToken { get; }

        public IParameterListSyntax ParameterList { get; }

        public ISyntaxToken CloseParenToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.CallExpressionSyntax;

        public override string KindText => "CallExpressionSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Callee != null)
                yield return Callee;

            if (ParameterList != null)
                yield return ParameterList;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (OpenParenToken != null)
                yield return OpenParenToken;

            if (CloseParenToken != null)
                yield return CloseParenToken;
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
