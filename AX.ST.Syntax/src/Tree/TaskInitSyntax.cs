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
    internal class TaskInitSyntax : SyntaxNode, ITaskInitSyntax
    {
        public TaskInitSyntax(
            SourceText sourceText,
            ISyntaxToken openParenToken,
            IIntervalSpecSyntax intervalSpec,
            ISyntaxToken commaToken,
            IPrioritySpecSyntax prioritySpec,
            ISyntaxToken closeParenToken)
            : base(sourceText)
        {
            OpenParenToken = openParenToken;
            IntervalSpec = intervalSpec;
            CommaToken = commaToken;
            PrioritySpec = prioritySpec;
            CloseParenToken = closeParenToken;
        }
        
        public ISyntaxToken OpenParenToken { get; }
        public IIntervalSpecSyntax IntervalSpec { get; }
        public ISyntaxToken CommaToken { get; }
        public IPrioritySpecSyntax PrioritySpec { get; }
        public ISyntaxToken CloseParenToken { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.TaskInitSyntax;

        public override string KindText => "TaskInitSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (IntervalSpec != null)
            {
                yield return IntervalSpec;
            }
            if (PrioritySpec != null)
            {
                yield return PrioritySpec;
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (OpenParenToken != null)
            {
                yield return OpenParenToken;
            }
            if (CommaToken != null)
            {
                yield return CommaToken;
            }
            if (CloseParenToken != null)
            {
                yield return CloseParenToken;
            }
        }
        
        public override string ToString() => KindText;
        
        [DebuggerStepThrough]
        public override void Visit<T>(
            ISyntaxNodeVisitor<T> visitor,
            T data) => visitor.Accept(this, data);
    }
}
