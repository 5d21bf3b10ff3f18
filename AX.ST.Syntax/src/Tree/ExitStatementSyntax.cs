using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class ExitStatementSyntax : SyntaxNode, IExitStatementSyntax
    {
        public ExitStatementSyntax(SourceText sourceText, ISyntaxToken exitKeyword)
            :
            base(sourceText)
        {
            ExitKeyword = exitKeyword;
        }

        public ISyntaxToken ExitKeyword { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.ExitStatementSyntax; }
        }

        public override string KindText
        {
            get { return "ExitStatementSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ExitKeyword != null)
                yield return ExitKeyword;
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
