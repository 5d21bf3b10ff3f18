using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ArrayTypeDeclarationSyntax
        : SyntaxNode, IArrayTypeDeclarationSyntax
    {
        public ArrayTypeDeclarationSyntax(SourceText sourceText, IList<IPragmaSyntax> pragmas, ISyntaxToken name, ISyntaxToken colonToken, IArrayDeclarationSyntax arrayDeclaration, ISyntaxToken colonEqualsToken, IArrayInitializerSyntax arrayInitializer, ISyntaxToken semicolonToken)
            :
                base(sourceText)
        {
            Pragmas = pragmas;
            Name = name;
            ColonToken = colonToken;
            ArrayDeclaration = arrayDeclaration;
            ColonEqualsToken = colonEqualsToken;
            ArrayInitializer = arrayInitializer;
            SemicolonToken = semicolonToken;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }

        public ISyntaxToken Name { get; }

        public ISyntaxToken ColonToken { get; }

        public IArrayDeclarationSyntax ArrayDeclaration { get; }

        public ISyntaxToken ColonEqualsToken { get; }

        public IArrayInitializerSyntax ArrayInitializer { get; }

        public ISyntaxToken SemicolonToken { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ArrayTypeDeclarationSyntax;

        public override string KindText => "ArrayTypeDeclarationSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Pragmas != null)
                foreach (var d in Pragmas)
                    yield return d;

            if (ArrayDeclaration != null)
                yield return ArrayDeclaration;

            if (ArrayInitializer != null)
                yield return ArrayInitializer;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (Name != null)
                yield return Name;

            if (ColonToken != null)
                yield return ColonToken;

            if (ColonEqualsToken != null)
                yield return ColonEqualsToken;

            if (SemicolonToken != null)
                yield return SemicolonToken;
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
