namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are declarations at file or namespace level.
    /// </summary>
    public interface IDeclarationSyntax : ISyntaxNode
    {
    }
}
