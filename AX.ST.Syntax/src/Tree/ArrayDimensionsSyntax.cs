using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ArrayDimensionsSyntax
        : SyntaxNode, IArrayDimensionsSyntax
    {
        public ArrayDimensionsSyntax(SourceText sourceText, IList<IArrayDimensionSyntax> arrayDimensions)
            :
                base(sourceText)
        {
            ArrayDimensions = arrayDimensions;
        }

        public IEnumerable<IArrayDimensionSyntax> ArrayDimensions { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ArrayDimensionsSyntax;

        public override string KindText => "ArrayDimensionsSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (ArrayDimensions != null)
                foreach (var d in ArrayDimensions)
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
