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
    internal class StructureInitializerSyntax : SyntaxNode, IStructureInitializerSyntax
    {
        public StructureInitializerSyntax(
            SourceText sourceText,
            ISyntaxToken openParenToken,
            IStructureInitializerListSyntax structureInitializerList,
            ISyntaxToken closeParenToken)
            : base(sourceText)
        {
            OpenParenToken = openParenToken;
            StructureInitializerList = structureInitializerList;
            CloseParenToken = closeParenToken;
        }
        
        public ISyntaxToken OpenParenToken { get; }
        public IStructureInitializerListSyntax StructureInitializerList { get; }
        public ISyntaxToken CloseParenToken { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.StructureInitializerSyntax;

        public override string KindText => "StructureInitializerSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (StructureInitializerList != null)
            {
                yield return StructureInitializerList;
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (OpenParenToken != null)
            {
                yield return OpenParenToken;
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
