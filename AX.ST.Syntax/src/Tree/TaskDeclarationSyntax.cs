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
    internal class TaskDeclarationSyntax : SyntaxNode, ITaskDeclarationSyntax
    {
        public TaskDeclarationSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken taskKeyword,
            IAccessModifierSyntax accessModifier,
            ISyntaxToken name,
            IList<IUsingDirectiveSyntax> usingDirectives,
            IList<IVarDeclarationSectionSyntax> declarations,
            ISyntaxToken endTaskKeyword)
            : base(sourceText)
        {
            Pragmas = pragmas;
            TaskKeyword = taskKeyword;
            AccessModifier = accessModifier;
            Name = name;
            UsingDirectives = usingDirectives;
            Declarations = declarations;
            EndTaskKeyword = endTaskKeyword;
        }
        
        public IEnumerable<IPragmaSyntax> Pragmas { get; }
        public ISyntaxToken TaskKeyword { get; }
        public IAccessModifierSyntax AccessModifier { get; }
        public ISyntaxToken Name { get; }
        public IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
        public IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }
        public ISyntaxToken EndTaskKeyword { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.TaskDeclarationSyntax;

        public override string KindText => "TaskDeclarationSyntax";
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
            if (AccessModifier != null)
            {
                yield return AccessModifier;
            }
            if (UsingDirectives != null)
            {
                foreach (var n in UsingDirectives)
                {
                    yield return n;
                }
            }
            if (Declarations != null)
            {
                foreach (var n in Declarations)
                {
                    yield return n;
                }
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
            if (EndTaskKeyword != null)
            {
                yield return EndTaskKeyword;
            }
        }
        
        public override string ToString() => KindText;
        
        [DebuggerStepThrough]
        public override void Visit<T>(
            ISyntaxNodeVisitor<T> visitor,
            T data) => visitor.Accept(this, data);
    }
}
