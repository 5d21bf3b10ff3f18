namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are expressions.
    /// </summary>
    public interface IExpressionSyntax : ISyntaxNode
    {
    }
}
