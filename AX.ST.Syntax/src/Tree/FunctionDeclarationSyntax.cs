using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class FunctionDeclarationSyntax : SyntaxNode, IFunctionDeclarationSyntax
    {
        public FunctionDeclarationSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken functionKeyword,
            IAccessModifierSyntax accessModifier,
            ISyntaxToken name,
            ISyntaxToken colonToken,
            ITypeSyntax returnType,
            IList<IUsingDirectiveSyntax> usingDirectives,
            IList<IVarDeclarationSectionSyntax> declarations,
            ICodeBodySyntax codeBody,
            ISyntaxToken endFunctionKeyword
            ) : base(sourceText)
        {
            this.Pragmas = pragmas;
            this.FunctionKeyword = functionKeyword;
            this.AccessModifier = accessModifier;
            this.Name = name;
            this.ColonToken = colonToken;
            this.ReturnType = returnType;
            this.UsingDirectives = usingDirectives;
            this.Declarations = declarations;
            this.CodeBody = codeBody;
            this.EndFunctionKeyword = endFunctionKeyword;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }

        public ISyntaxToken FunctionKeyword { get; }

        public IAccessModifierSyntax AccessModifier { get; }

        public ISyntaxToken Name { get; }

        public ISyntaxToken ColonToken { get; }

        public ITypeSyntax ReturnType { get; }

        public IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }

        public IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }

        public ICodeBodySyntax CodeBody { get; }

        public ISyntaxToken EndFunctionKeyword { get; }

        public override int SyntaxKind => Tree.SyntaxKind.FunctionDeclarationSyntax;

        public override string KindText => "FunctionDeclarationSyntax";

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

            if (this.ReturnType != null)
                yield return this.ReturnType;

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
            if (this.FunctionKeyword != null)
                yield return this.FunctionKeyword;

            if (this.Name != null)
                yield return this.Name;

            if (this.ColonToken != null)
                yield return this.ColonToken;

            if (this.EndFunctionKeyword != null)
                yield return this.EndFunctionKeyword;

        }

        public override string ToString()
        {
            return this.KindText;
        }

        [System.Diagnostics.DebuggerStepThroughAttribute]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
        {
            visitor.Accept((IFunctionDeclarationSyntax)this, data);
        }
    }
}
