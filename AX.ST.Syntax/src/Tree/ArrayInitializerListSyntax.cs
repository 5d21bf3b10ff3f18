using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ArrayInitializerListSyntax
        : SyntaxNode, IArrayInitializerListSyntax
    {
        public ArrayInitializerListSyntax(SourceText sourceText, IList<IArrayElementInitializerSyntax> arrayElementInitializers)
            :
                base(sourceText)
        {
            ArrayElementInitializers = arrayElementInitializers;
        }

        public IEnumerable<IArrayElementInitializerSyntax> ArrayElementInitializers { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ArrayInitializerListSyntax;

        public override string KindText => "ArrayInitializerListSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (ArrayElementInitializers != null)
                foreach (var d in ArrayElementInitializers)
                    yield return d;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            yield break;
        }

        public override string ToString()
        {
            return KindText;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept(this, data);
        }
    }
}
