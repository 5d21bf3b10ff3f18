namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using AX.Text;
    using JetBrains.Annotations;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IAccessModifierSyntax : ISyntaxNode
    {
        [NotNull]
        ISyntaxToken ModifierKeyword { get; }

        ISyntaxToken PublicKeyword { get; }

        ISyntaxToken PrivateKeyword { get; }

        ISyntaxToken ProtectedKeyword { get; }

        ISyntaxToken InternalKeyword { get; }
    }
}
