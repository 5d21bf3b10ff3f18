namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are initial values of variables and types.
    /// </summary>
    public interface IInitializerSyntax : ISyntaxNode
    {
    }
}
