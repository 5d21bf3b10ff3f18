using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using JetBrains.Annotations;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [PublicAPI]
    internal class EnumValueSyntax : SyntaxNode, IEnumValueSyntax
    {
        public EnumValueSyntax(SourceText sourceText, ISyntaxToken commaToken, ISyntaxToken name)
            :
            base(sourceText)
        {
            CommaToken = commaToken;
            Name = name;
        }

        public ISyntaxToken CommaToken { get; }
        public ISyntaxToken Name { get; }

        public override int SyntaxKind
        {
            get { return Tree.SyntaxKind.EnumValueSyntax; }
        }

        public override string KindText
        {
            get { return "EnumValueSyntax"; }
        }

        public override IEnumerable<ISyntaxNode> ChildNodes
        {
            get{ return GetChildNodes(); }
        }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal
        {
            get{ return GetTokens(); }
        }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (CommaToken != null)
                yield return CommaToken;
            if (Name != null)
                yield return Name;
        }

        public override string ToString()
        {
            return KindText;
        }

        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept(this, data);
        }
    }

}
