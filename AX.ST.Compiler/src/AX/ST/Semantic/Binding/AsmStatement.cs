using AX.ST.Semantic.Model;
using AX.ST.Semantic.Tree;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Binding
{
    /// <summary>
    /// <c>$ASM(language, code)</c>: code for one target, taken as it is written.
    /// </summary>
    internal sealed class AsmStatement : SemanticNode, ISemanticAsmStatement
    {
        public AsmStatement([NotNull] string language, [NotNull] string codeBodyText, [NotNull] Location location)
            : base(location)
        {
            Language = language;
            CodeBodyText = codeBodyText;
        }

        /// <inheritdoc />
        public string Language { get; }

        /// <inheritdoc />
        public string CodeBodyText { get; }

        /// <inheritdoc />
        public override void Accept<T>(ISemanticNodeVisitor<T> visitor, T data) => visitor.Visit(this, data);
    }
}
