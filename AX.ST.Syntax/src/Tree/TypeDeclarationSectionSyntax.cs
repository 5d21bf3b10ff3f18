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
    internal class TypeDeclarationSectionSyntax : SyntaxNode, ITypeDeclarationSectionSyntax
    {
        public TypeDeclarationSectionSyntax(
            SourceText sourceText,
            ISyntaxToken typeKeyword,
            IAccessModifierSyntax accessModifier,
            IList<ITypeDeclarationSyntax> typeDeclarations,
            ISyntaxToken endTypeKeyword)
            : base(sourceText)
        {
            TypeKeyword = typeKeyword;
            AccessModifier = accessModifier;
            TypeDeclarations = typeDeclarations;
            EndTypeKeyword = endTypeKeyword;
        }
        
        public ISyntaxToken TypeKeyword { get; }
        public IAccessModifierSyntax AccessModifier { get; }
        public IEnumerable<ITypeDeclarationSyntax> TypeDeclarations { get; }
        public ISyntaxToken EndTypeKeyword { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.TypeDeclarationSectionSyntax;

        public override string KindText => "TypeDeclarationSectionSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (AccessModifier != null)
            {
                yield return AccessModifier;
            }
            if (TypeDeclarations != null)
            {
                foreach (var n in TypeDeclarations)
                {
                    yield return n;
                }
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (TypeKeyword != null)
            {
                yield return TypeKeyword;
            }
            if (EndTypeKeyword != null)
            {
                yield return EndTypeKeyword;
            }
        }
        
        public override string ToString() => KindText;
        
        [DebuggerStepThrough]
        public override void Visit<T>(
            ISyntaxNodeVisitor<T> visitor,
            T data) => visitor.Accept(this, data);
    }
}
