using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class ConditionalStatementSyntax : SyntaxNode, IConditionalStatementSyntax
    {
        public ConditionalStatementSyntax(SourceText sourceText, ISyntaxToken ifKeyword, IExpressionSyntax condition, ISyntaxToken thenKeyword, IStatementListSyntax statements, IList<IElsifStatementSyntax> elsifStatements, IElseStatementSyntax elseStatement, ISyntaxToken endIfKeyword)
            :
            base(sourceText)
        {
            IfKeyword = ifKeyword;
            Condition = condition;
            ThenKeyword = thenKeyword;
            Statements = statements;
            ElsifStatements = elsifStatements;
            ElseStatement = elseStatement;
            EndIfKeyword = endIfKeyword;
        }

        public ISyntaxToken IfKeyword { get; }
        public IExpressionSyntax Condition { get; }
        public ISyntaxToken ThenKeyword { get; }
        public IStatementListSyntax Statements { get; }
        public IEnumerable<IElsifStatementSyntax> ElsifStatements { get; }
        public IElseStatementSyntax ElseStatement { get; }
        public ISyntaxToken EndIfKeyword { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.ConditionalStatementSyntax; }
        }

        public override string KindText
        {
            get { return "ConditionalStatementSyntax"; }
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
            if (ElsifStatements != null)
                foreach (var i in ElsifStatements)
                    yield return i;
            if (ElseStatement != null)
                yield return ElseStatement;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (IfKeyword != null)
                yield return IfKeyword;
            if (ThenKeyword != null)
                yield return ThenKeyword;
            if (EndIfKeyword != null)
                yield return EndIfKeyword;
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
