using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class FunctionBlockDeclarationSyntax : SyntaxNode, IFunctionBlockDeclarationSyntax
    {
        public FunctionBlockDeclarationSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken functionBlockKeyword,
            IAccessModifierSyntax accessModifier,
            ISyntaxToken name,
            IList<IUsingDirectiveSyntax> usingDirectives,
            IList<IVarDeclarationSectionSyntax> declarations,
            ICodeBodySyntax codeBody,
            ISyntaxToken endFunctionBlockKeyword
            ) : base(sourceText)
        {
            this.Pragmas = pragmas;
            this.FunctionBlockKeyword = functionBlockKeyword;
            this.AccessModifier = accessModifier;
            this.Name = name;
            this.UsingDirectives = usingDirectives;
            this.Declarations = declarations;
            this.CodeBody = codeBody;
            this.EndFunctionBlockKeyword = endFunctionBlockKeyword;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }

        public ISyntaxToken FunctionBlockKeyword { get; }

        public IAccessModifierSyntax AccessModifier { get; }

        public ISyntaxToken Name { get; }

        public IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }

        public IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }

        public ICodeBodySyntax CodeBody { get; }

        public ISyntaxToken EndFunctionBlockKeyword { get; }

        public override int SyntaxKind => Tree.SyntaxKind.FunctionBlockDeclarationSyntax;

        public override string KindText => "FunctionBlockDeclarationSyntax";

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
            if (this.Declarations != null)
            {
                foreach (IVarDeclarationSectionSyntax node in this.Declarations)
                {
                    yield return node;
                }

            }
            if (this.CodeBody != null)
                yield return this.CodeBody;

        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.FunctionBlockKeyword != null)
                yield return this.FunctionBlockKeyword;

            if (this.Name != null)
                yield return this.Name;

            if (this.EndFunctionBlockKeyword != null)
                yield return this.EndFunctionBlockKeyword;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IFunctionBlockDeclarationSyntax)this, data);
        }
    }
}
