namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are elements of a namespace.
    /// </summary>
    public interface INamespaceElementSyntax : ISyntaxNode
    {
    }
}
