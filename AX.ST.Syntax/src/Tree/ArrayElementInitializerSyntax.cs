using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ArrayElementInitializerSyntax
        : SyntaxNode, IArrayElementInitializerSyntax
    {
        public ArrayElementInitializerSyntax(SourceText sourceText, ISyntaxToken commaToken, ISyntaxToken count, ISyntaxToken openParenToken, ISyntaxToken closeParenToken, IInitializerSyntax initializer)
            :
                base(sourceText)
        {
            CommaToken = commaToken;
            Count = count;
            OpenParenToken = openParenToken;
            CloseParenToken = closeParenToken;
            Initializer = initializer;
        }

        public ISyntaxToken CommaToken { get; }

        public ISyntaxToken Count { get; }

        public ISyntaxToken OpenParenToken { get; }

        public ISyntaxToken CloseParenToken { get; }

        public IInitializerSyntax Initializer { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ArrayElementInitializerSyntax;

        public override string KindText => "ArrayElementInitializerSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Initializer != null)
                yield return Initializer;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (CommaToken != null)
                yield return CommaToken;

            if (Count != null)
                yield return Count;

            if (OpenParenToken != null)
                yield return OpenParenToken;

            if (CloseParenToken != null)
                yield return CloseParenToken;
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
