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
    internal class TaskConfigSyntax : SyntaxNode, ITaskConfigSyntax
    {
        public TaskConfigSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken taskKeyword,
            ISyntaxToken name,
            ITaskInitSyntax taskInit,
            ISyntaxToken semicolonToken)
            : base(sourceText)
        {
            Pragmas = pragmas;
            TaskKeyword = taskKeyword;
            Name = name;
            TaskInit = taskInit;
            SemicolonToken = semicolonToken;
        }
        
        public IEnumerable<IPragmaSyntax> Pragmas { get; }
        public ISyntaxToken TaskKeyword { get; }
        public ISyntaxToken Name { get; }
        public ITaskInitSyntax TaskInit { get; }
        public ISyntaxToken SemicolonToken { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.TaskConfigSyntax;

        public override string KindText => "TaskConfigSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Pragmas != null)
            {
                foreach (var n in Pragmas)
                {
                    yield return n;
                }
            }
            if (TaskInit != null)
            {
                yield return TaskInit;
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (TaskKeyword != null)
            {
                yield return TaskKeyword;
            }
            if (Name != null)
            {
                yield return Name;
            }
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
