namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are declarations in a TYPE section.
    /// </summary>
    public interface ITypeDeclarationSyntax : ISyntaxNode
    {
    }
}
