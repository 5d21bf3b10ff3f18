using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using AX.Text;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    class UserDeclaredTypeSyntax : SyntaxNode, IUserDeclaredTypeSyntax
    {
        /// <inheritdoc/>
        public string TypeName => QualifiedIdentifier.LastIdentifier;

        /// <inheritdoc/>
        public string FullyQualifiedTypeName => QualifiedIdentifier.FullyQualifiedIdentifier;

        /// <inheritdoc/>
        public IEnumerable<ISyntaxToken> TypeNameTokens => QualifiedIdentifier.Identifiers;

        public UserDeclaredTypeSyntax(
            SourceText sourceText,
            IQualifiedIdentifierSyntax qualifiedIdentifier
            )
            : base(sourceText)
        {
            QualifiedIdentifier = qualifiedIdentifier;
        }

        /// <summary>
        /// Gets the <see cref="IQualifiedIdentifierSyntax"/> that represents a type.
        /// </summary>
        public IQualifiedIdentifierSyntax QualifiedIdentifier { get; }

        /// <inheritdoc/>
        public override int SyntaxKind => Tree.SyntaxKind.UserDeclaredTypeSyntax;

        /// <inheritdoc/>
        public override string KindText => nameof(UserDeclaredTypeSyntax);

        /// <inheritdoc/>
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (QualifiedIdentifier != null) yield return QualifiedIdentifier;
            yield break;
        }

        /// <inheritdoc/>
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            yield break;
        }

        /// <inheritdoc />
        public override string ToString() => KindText;

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept(this, data);
    }
}
