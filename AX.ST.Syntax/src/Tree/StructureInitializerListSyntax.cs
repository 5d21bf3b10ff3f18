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
    internal class StructureInitializerListSyntax : SyntaxNode, IStructureInitializerListSyntax
    {
        public StructureInitializerListSyntax(
            SourceText sourceText,
            IList<IMemberInitializerSyntax> memberInitializers)
            : base(sourceText)
        {
            MemberInitializers = memberInitializers;
        }
        
        public IEnumerable<IMemberInitializerSyntax> MemberInitializers { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.StructureInitializerListSyntax;

        public override string KindText => "StructureInitializerListSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (MemberInitializers != null)
            {
                foreach (var n in MemberInitializers)
                {
                    yield return n;
                }
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            yield break;
        }
        
        public override string ToString() => KindText;
        
        [DebuggerStepThrough]
        public override void Visit<T>(
            ISyntaxNodeVisitor<T> visitor,
            T data) => visitor.Accept(this, data);
    }
}
