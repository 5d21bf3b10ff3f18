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
    internal class TaskAssignmentSyntax : SyntaxNode, ITaskAssignmentSyntax
    {
        public TaskAssignmentSyntax(
            SourceText sourceText,
            ISyntaxToken withKeyword,
            ISyntaxToken taskName)
            : base(sourceText)
        {
            WithKeyword = withKeyword;
            TaskName = taskName;
        }
        
        public ISyntaxToken WithKeyword { get; }
        public ISyntaxToken TaskName { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.TaskAssignmentSyntax;

        public override string KindText => "TaskAssignmentSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (WithKeyword != null)
            {
                yield return WithKeyword;
            }
            if (TaskName != null)
            {
                yield return TaskName;
            }
        }
        
        public override string ToString() => KindText;
        
        [DebuggerStepThrough]
        public override void Visit<T>(
            ISyntaxNodeVisitor<T> visitor,
            T data) => visitor.Accept(this, data);
    }
}
