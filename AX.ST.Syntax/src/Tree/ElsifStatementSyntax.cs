using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class ElsifStatementSyntax : SyntaxNode, IElsifStatementSyntax
    {
        public ElsifStatementSyntax(SourceText sourceText, ISyntaxToken elsifKeyword, IExpressionSyntax condition, ISyntaxToken thenKeyword, IStatementListSyntax statements)
            :
            base(sourceText)
        {
            ElsifKeyword = elsifKeyword;
            Condition = condition;
            ThenKeyword = thenKeyword;
            Statements = statements;
        }

        public ISyntaxToken ElsifKeyword { get; }
        public IExpressionSyntax Condition { get; }
        public ISyntaxToken ThenKeyword { get; }
        public IStatementListSyntax Statements { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.ElsifStatementSyntax; }
        }

        public override string KindText
        {
            get { return "ElsifStatementSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Condition != null)
                yield return Condition;
            if (Statements != null)
                yield return Statements;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ElsifKeyword != null)
                yield return ElsifKeyword;
            if (ThenKeyword != null)
                yield return ThenKeyword;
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
