using System.Collections.Generic;
using System.CodeDom.Compiler;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    internal class ExternFunctionDeclarationSyntax : SyntaxNode, IExternFunctionDeclarationSyntax
    {
        public ExternFunctionDeclarationSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken functionKeyword,
            ISyntaxToken externKeyword,
            IAccessModifierSyntax accessModifier,
            ISyntaxToken name,
            ISyntaxToken colonToken,
            ITypeSyntax returnType,
            IList<IVarDeclarationSectionSyntax> declarations,
            ISyntaxToken endFunctionKeyword
            ) : base(sourceText)
        {
            this.Pragmas = pragmas;
            this.FunctionKeyword = functionKeyword;
            this.ExternKeyword = externKeyword;
            this.AccessModifier = accessModifier;
            this.Name = name;
            this.ColonToken = colonToken;
            this.ReturnType = returnType;
            this.Declarations = declarations;
            this.EndFunctionKeyword = endFunctionKeyword;
        }

        public IEnumerable<IPragmaSyntax> Pragmas { get; }

        public ISyntaxToken FunctionKeyword { get; }

        public ISyntaxToken ExternKeyword { get; }

        public IAccessModifierSyntax AccessModifier { get; }

        public ISyntaxToken Name { get; }

        public ISyntaxToken ColonToken { get; }

        public ITypeSyntax ReturnType { get; }

        public IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }

        public ISyntaxToken EndFunctionKeyword { get; }

        public override int SyntaxKind => Tree.SyntaxKind.ExternFunctionDeclarationSyntax;

        public override string KindText => "ExternFunctionDeclarationSyntax";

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

            if (this.Declarations != null)
            {
                foreach (IVarDeclarationSectionSyntax node in this.Declarations)
                {
                    yield return node;
                }

            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal { get { return this.GetTokens(); } }

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (this.FunctionKeyword != null)
                yield return this.FunctionKeyword;

            if (this.ExternKeyword != null)
                yield return this.ExternKeyword;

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
            visitor.Accept((IExternFunctionDeclarationSyntax)this, data);
        }
    }
}
