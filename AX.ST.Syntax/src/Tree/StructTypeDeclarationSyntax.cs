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
    internal class StructTypeDeclarationSyntax : SyntaxNode, IStructTypeDeclarationSyntax
    {
        public StructTypeDeclarationSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken name,
            ISyntaxToken colonToken,
            ISyntaxToken structKeyword,
            IList<IVariableDeclarationSyntax> variableDeclarations,
            ISyntaxToken endStructKeyword,
            ISyntaxToken semicolonToken)
            : base(sourceText)
        {
            Pragmas = pragmas;
            Name = name;
            ColonToken = colonToken;
            StructKeyword = structKeyword;
            VariableDeclarations = variableDeclarations;
            EndStructKeyword = endStructKeyword;
            SemicolonToken = semicolonToken;
        }
        
        public IEnumerable<IPragmaSyntax> Pragmas { get; }
        public ISyntaxToken Name { get; }
        public ISyntaxToken ColonToken { get; }
        public ISyntaxToken StructKeyword { get; }
        public IEnumerable<IVariableDeclarationSyntax> VariableDeclarations { get; }
        public ISyntaxToken EndStructKeyword { get; }
        public ISyntaxToken SemicolonToken { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.StructTypeDeclarationSyntax;

        public override string KindText => "StructTypeDeclarationSyntax";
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

            if (VariableDeclarations != null)
            {
                foreach (var n in VariableDeclarations)
                {
                    yield return n;
                }
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (Name != null)
            {
                yield return Name;
            }
            if (ColonToken != null)
            {
                yield return ColonToken;
            }
            if (StructKeyword != null)
            {
                yield return StructKeyword;
            }
            if (EndStructKeyword != null)
            {
                yield return EndStructKeyword;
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
