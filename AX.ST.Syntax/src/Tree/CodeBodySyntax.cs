using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class CodeBodySyntax : SyntaxNode, ICodeBodySyntax
    {
        public CodeBodySyntax(SourceText sourceText, IStatementListSyntax statements)
            :
            base(sourceText)
        {
            Statements = statements;
        }

        public IStatementListSyntax Statements { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.CodeBodySyntax; }
        }

        public override string KindText
        {
            get { return "CodeBodySyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Statements != null)
                yield return Statements;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            yield break;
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
