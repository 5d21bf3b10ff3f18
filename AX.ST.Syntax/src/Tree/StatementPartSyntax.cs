using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "ConvertIfToOrExpression")]
    [SuppressMessage("ReSharper", "ConvertIfStatementToSwitchStatement")]
    [SuppressMessage("ReSharper", "ConvertIfStatementToNullCoalescingExpression")]
    [SuppressMessage("ReSharper", "LoopCanBeConvertedToQuery")]
    internal class StatementPartSyntax : SyntaxNode, IStatementPartSyntax
    {
        public StatementPartSyntax(
            SourceText sourceText,
            IStatementSyntax statement,
            ISyntaxToken semicolonToken)
            : base(sourceText)
        {
            Statement = statement;
            SemicolonToken = semicolonToken;
        }
        
        public IStatementSyntax Statement { get; }
        public ISyntaxToken SemicolonToken { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.StatementPartSyntax;

        public override string KindText => "StatementPartSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Statement != null)
            {
                yield return Statement;
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (SemicolonToken != null)
            {
                yield return SemicolonToken;
            }
        }
        
        public override string ToString() => KindText;
        
        [DebuggerStepThrough]
        public override void Visit<T>(
            ISyntaxNodeVisitor<T> visitor,
            T data) => visitor.Accept(this, data);
    }
}
