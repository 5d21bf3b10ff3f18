using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class DereferenceExpressionSyntax : SyntaxNode, IDereferenceExpressionSyntax
    {
        public DereferenceExpressionSyntax(SourceText sourceText, IExpressionSyntax operand, ISyntaxToken caretToken)
            :
            base(sourceText)
        {
            Operand = operand;
            CaretToken = caretToken;
        }

        public IExpressionSyntax Operand { get; }
        public ISyntaxToken CaretToken { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.DereferenceExpressionSyntax; }
        }

        public override string KindText
        {
            get { return "DereferenceExpressionSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Operand != null)
                yield return Operand;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (CaretToken != null)
                yield return CaretToken;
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
