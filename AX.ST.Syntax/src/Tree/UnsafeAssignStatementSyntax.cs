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
    internal class UnsafeAssignStatementSyntax : SyntaxNode, IUnsafeAssignStatementSyntax
    {
        public UnsafeAssignStatementSyntax(
            SourceText sourceText,
            IExpressionSyntax lhs,
            ISyntaxToken colonEqualsExclamationMarkToken,
            IExpressionSyntax rhs)
            : base(sourceText)
        {
            Lhs = lhs;
            ColonEqualsExclamationMarkToken = colonEqualsExclamationMarkToken;
            Rhs = rhs;
        }
        
        public IExpressionSyntax Lhs { get; }
        public ISyntaxToken ColonEqualsExclamationMarkToken { get; }
        public IExpressionSyntax Rhs { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.UnsafeAssignStatementSyntax;

        public override string KindText => "UnsafeAssignStatementSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Lhs != null)
            {
                yield return Lhs;
            }
            if (Rhs != null)
            {
                yield return Rhs;
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ColonEqualsExclamationMarkToken != null)
            {
                yield return ColonEqualsExclamationMarkToken;
            }
        }
        
        public override string ToString() => KindText;
        
        [DebuggerStepThrough]
        public override void Visit<T>(
            ISyntaxNodeVisitor<T> visitor,
            T data) => visitor.Accept(this, data);
    }
}
