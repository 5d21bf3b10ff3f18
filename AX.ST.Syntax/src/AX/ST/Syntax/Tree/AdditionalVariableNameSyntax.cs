using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;

using AX.Text;

#nullable enable

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    class AdditionalVariableNameSyntax : SyntaxNode, IAdditionalVariableNameSyntax
    {
        public AdditionalVariableNameSyntax(
            SourceText sourceText,
            ISyntaxToken commaToken,
            ISyntaxToken name
            )
            : base(sourceText)
        {
            CommaToken = commaToken;
            Name = name;
        }

        /// <summary>
        /// Gets the CommaToken.
        /// </summary>
        public ISyntaxToken CommaToken { get; }

        /// <summary>
        /// Gets the Name.
        /// </summary>
        public ISyntaxToken Name { get; }

        /// <inheritdoc/>
        public override int SyntaxKind => Tree.SyntaxKind.AdditionalVariableNameSyntax;

        /// <inheritdoc/>
        public override string KindText => nameof(AdditionalVariableNameSyntax);

        /// <inheritdoc/>
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            yield break;
        }

        /// <inheritdoc/>
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (CommaToken != null) yield return CommaToken;
            if (Name != null) yield return Name;
            yield break;
        }

        /// <inheritdoc />
        public override string ToString() => KindText;

        /// <inheritdoc/>
        [DebuggerStepThrough]
        public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data) => visitor.Accept(this, data);
    }
}
