using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using AX.Text;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    class ArrayAccessIndexListSyntax : SyntaxNode, IArrayAccessIndexListSyntax
    {
        public ArrayAccessIndexListSyntax(
            SourceText sourceText,
            IList<IArrayAccessIndexSyntax> arrayAccessIndexs
            )
            : base(sourceText)
        {
            ArrayAccessIndexs = arrayAccessIndexs;
        }

        /// <summary>
        /// Gets the ArrayAccessIndexs.
        /// </summary>
        public IEnumerable<IArrayAccessIndexSyntax> ArrayAccessIndexs { get; }

        /// <inheritdoc/>
        public override int SyntaxKind => Tree.SyntaxKind.ArrayAccessIndexListSyntax;

        /// <inheritdoc/>
        public override string KindText => nameof(ArrayAccessIndexListSyntax);

        /// <inheritdoc/>
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (ArrayAccessIndexs != null)
                foreach (IArrayAccessIndexSyntax x in ArrayAccessIndexs)
                    yield return x;
            yield break;
        }

        /// <inheritdoc/>
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            yield break;
        }

        /// <inheritdoc />
        public override string ToString() => KindText;

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept(this, data);
    }
}
