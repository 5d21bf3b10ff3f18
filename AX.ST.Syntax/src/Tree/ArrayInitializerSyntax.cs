using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ArrayInitializerSyntax
        : SyntaxNode, IArrayInitializerSyntax
    {
        public ArrayInitializerSyntax(SourceText sourceText, ISyntaxToken openBracketToken, IArrayInitializerListSyntax arrayInitializerList, ISyntaxToken closeBracketToken)
            :
                base(sourceText)
        {
            OpenBracketToken = openBracketToken;
            ArrayInitializerList = arrayInitializerList;
            CloseBracketToken = closeBracketToken;
        }

        public ISyntaxToken OpenBracketToken { get; }

        public IArrayInitializerListSyntax ArrayInitializerList { get; }

        public ISyntaxToken CloseBracketToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ArrayInitializerSyntax;

        public override string KindText => "ArrayInitializerSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (ArrayInitializerList != null)
                yield return ArrayInitializerList;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (OpenBracketToken != null)
                yield return OpenBracketToken;

            if (CloseBracketToken != null)
                yield return CloseBracketToken;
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
