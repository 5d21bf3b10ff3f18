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
    internal class TaskConfigurationDeclarationSyntax : SyntaxNode, ITaskConfigurationDeclarationSyntax
    {
        public TaskConfigurationDeclarationSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken taskKeyword,
            ISyntaxToken name,
            ISyntaxToken colonToken,
            ITypeSyntax type,
            ISyntaxToken colonEqualsToken,
            IInitializerSyntax initializer,
            ISyntaxToken semicolonToken)
            : base(sourceText)
        {
            Pragmas = pragmas;
            TaskKeyword = taskKeyword;
            Name = name;
            ColonToken = colonToken;
            Type = type;
            ColonEqualsToken = colonEqualsToken;
            Initializer = initializer;
            SemicolonToken = semicolonToken;
        }
        
        public IEnumerable<IPragmaSyntax> Pragmas { get; }
        public ISyntaxToken TaskKeyword { get; }
        public ISyntaxToken Name { get; }
        public ISyntaxToken ColonToken { get; }
        public ITypeSyntax Type { get; }
        public ISyntaxToken ColonEqualsToken { get; }
        public IInitializerSyntax Initializer { get; }
        public ISyntaxToken SemicolonToken { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.TaskConfigurationDeclarationSyntax;

        public override string KindText => "TaskConfigurationDeclarationSyntax";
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
            if (Type != null)
            {
                yield return Type;
            }
            if (Initializer != null)
            {
                yield return Initializer;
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
            if (ColonToken != null)
            {
                yield return ColonToken;
            }
            if (ColonEqualsToken != null)
            {
                yield return ColonEqualsToken;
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
