using System.CodeDom.Compiler;
using System.Collections.Generic;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ArrayDeclarationSyntax
        : SyntaxNode, IArrayDeclarationSyntax
    {
        public ArrayDeclarationSyntax(SourceText sourceText, IList<IPragmaSyntax> pragmas, ISyntaxToken arrayKeyword, ISyntaxToken openBracketToken, IArrayDimensionsSyntax dimensions, ISyntaxToken closeBracketToken, ISyntaxToken ofKeyword, ITypeSyntax type)
            :
                base(sourceText)
        {
            Pragmas = pragmas;
            ArrayKeyword = arrayKeyword;
            OpenBracketToken = openBracketToken;
            Dimensions = dimensions;
            CloseBracketToken = closeBracketToken;
            OfKeyword = ofKeyword;
            Type = type;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }

        public ISyntaxToken ArrayKeyword { get; }

        public ISyntaxToken OpenBracketToken { get; }

        public IArrayDimensionsSyntax Dimensions { get; }

        public ISyntaxToken CloseBracketToken { get; }

        public ISyntaxToken OfKeyword { get; }

        public ITypeSyntax Type { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ArrayDeclarationSyntax;

        public override string KindText => "ArrayDeclarationSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Pragmas != null)
                foreach (var d in Pragmas)
                    yield return d;

            if (Dimensions != null)
                yield return Dimensions;

            if (Type != null)
                yield return Type;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (ArrayKeyword != null)
                yield return ArrayKeyword;

            if (OpenBracketToken != null)
                yield return OpenBracketToken;

            if (CloseBracketToken != null)
                yield return CloseBracketToken;

            if (OfKeyword != null)
                yield return OfKeyword;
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
