using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class InterfaceDeclarationSyntax : SyntaxNode, IInterfaceDeclarationSyntax
    {
        public InterfaceDeclarationSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken interfaceKeyword,
            IAccessModifierSyntax accessModifier,
            ISyntaxToken name,
            IList<IUsingDirectiveSyntax> usingDirectives,
            IExtendsListSyntax extendsList,
            IList<IMethodPrototypeDeclarationSyntax> declarations,
            ISyntaxToken endInterfaceKeyword
            ) : base(sourceText)
        {
            this.Pragmas = pragmas;
            this.InterfaceKeyword = interfaceKeyword;
            this.AccessModifier = accessModifier;
            this.Name = name;
            this.UsingDirectives = usingDirectives;
            this.ExtendsList = extendsList;
            this.Declarations = declarations;
            this.EndInterfaceKeyword = endInterfaceKeyword;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }

        public ISyntaxToken InterfaceKeyword { get; }

        public IAccessModifierSyntax AccessModifier { get; }

        public ISyntaxToken Name { get; }

        public IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }

        public IExtendsListSyntax ExtendsList { get; }

        public IEnumerable<IMethodPrototypeDeclarationSyntax> Declarations { get; }

        public ISyntaxToken EndInterfaceKeyword { get; }

        public override int SyntaxKind => Tree.SyntaxKind.InterfaceDeclarationSyntax;

        public override string KindText => "InterfaceDeclarationSyntax";

        public override IEnumerable<ISyntaxNode> ChildNodes { get { return this.GetChildNodes(); } }

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (this.Pragmas != null)
            {
                foreach (IPragmaSyntax node in this.Pragmas)
                {
                    yield return node;
                }

            }
            if (this.AccessModifier != null)
                yield return this.AccessModifier;

            if (this.UsingDirectives != null)
            {
                foreach (IUsingDirectiveSyntax node in this.UsingDirectives)
                {
                    yield return node;
                }

            }
            if (this.ExtendsList != null)
                yield return this.ExtendsList;

            if (this.Declarations != null)
            {
                foreach (IMethodPrototypeDeclarationSyntax node in this.Declarations)
                {
                    yield return node;
                }

            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.InterfaceKeyword != null)
                yield return this.InterfaceKeyword;

            if (this.Name != null)
                yield return this.Name;

            if (this.EndInterfaceKeyword != null)
                yield return this.EndInterfaceKeyword;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IInterfaceDeclarationSyntax)this, data);
        }
    }
}
