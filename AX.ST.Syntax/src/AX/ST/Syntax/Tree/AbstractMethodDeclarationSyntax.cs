using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using AX.Text;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    class AbstractMethodDeclarationSyntax : SyntaxNode, IAbstractMethodDeclarationSyntax
    {
        public AbstractMethodDeclarationSyntax(
            SourceText sourceText,
            IList<IPragmaSyntax> pragmas,
            ISyntaxToken methodKeyword,
            IAccessModifierSyntax accessModifier,
            ISyntaxToken abstractKeyword,
            ISyntaxToken name,
            ISyntaxToken colonToken,
            ITypeSyntax returnType,
            IList<IVarDeclarationSectionSyntax> declarations,
            ISyntaxToken endMethodKeyword
            )
            : base(sourceText)
        {
            Pragmas = pragmas;
            MethodKeyword = methodKeyword;
            AccessModifier = accessModifier;
            AbstractKeyword = abstractKeyword;
            Name = name;
            ColonToken = colonToken;
            ReturnType = returnType;
            Declarations = declarations;
            EndMethodKeyword = endMethodKeyword;
        }

        /// <summary>
        /// Gets the pragmas.
        /// </summary>
        public IEnumerable<IPragmaSyntax> Pragmas { get; }

        /// <summary>
        /// Gets the MethodKeyword.
        /// </summary>
        public ISyntaxToken MethodKeyword { get; }

        /// <summary>
        /// Gets the AccessModifier.
        /// </summary>
        public IAccessModifierSyntax AccessModifier { get; }

        /// <summary>
        /// Gets the AbstractKeyword.
        /// </summary>
        public ISyntaxToken AbstractKeyword { get; }

        /// <summary>
        /// Gets the Name.
        /// </summary>
        public ISyntaxToken Name { get; }

        /// <summary>
        /// Gets the ColonToken.
        /// </summary>
        public ISyntaxToken ColonToken { get; }

        /// <summary>
        /// Gets the ReturnType.
        /// </summary>
        public ITypeSyntax ReturnType { get; }

        /// <summary>
        /// Gets the Declarations.
        /// </summary>
        public IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }

        /// <summary>
        /// Gets the EndMethodKeyword.
        /// </summary>
        public ISyntaxToken EndMethodKeyword { get; }

        /// <inheritdoc/>
        public override int SyntaxKind => Tree.SyntaxKind.AbstractMethodDeclarationSyntax;

        /// <inheritdoc/>
        public override string KindText => nameof(AbstractMethodDeclarationSyntax);

        /// <inheritdoc/>
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (Pragmas != null)
                foreach (IPragmaSyntax x in Pragmas)
                    yield return x;
            if (AccessModifier != null)
                yield return AccessModifier;
            if (ReturnType != null)
                yield return ReturnType;
            if (Declarations != null)
                foreach (IVarDeclarationSectionSyntax x in Declarations)
                    yield return x;
            yield break;
        }

        /// <inheritdoc/>
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (MethodKeyword != null) yield return MethodKeyword;
            if (AbstractKeyword != null) yield return AbstractKeyword;
            if (Name != null) yield return Name;
            if (ColonToken != null) yield return ColonToken;
            if (EndMethodKeyword != null) yield return EndMethodKeyword;
            yield break;
        }

        /// <inheritdoc />
        public override string ToString() => KindText;

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept(this, data);
    }
}
