using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ExpressionInitializerSyntax : SyntaxNode, IExpressionInitializerSyntax
    {
        public ExpressionInitializerSyntax(
            SourceText sourceText,
            IQualifiedEnumAccessSyntax qualifiedEnumAccess,
            IExpressionSyntax expression
            ) : base(sourceText)
        {
            this.QualifiedEnumAccess = qualifiedEnumAccess;
            this.Expression = expression;
        }

        public IQualifiedEnumAccessSyntax QualifiedEnumAccess { get; }

        public IExpressionSyntax Expression { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ExpressionInitializerSyntax;

        public override string KindText => "ExpressionInitializerSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (this.QualifiedEnumAccess != null)
                yield return this.QualifiedEnumAccess;

            if (this.Expression != null)
                yield return this.Expression;

        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            yield break;
        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IExpressionInitializerSyntax)this, data);
        }
    }
}
