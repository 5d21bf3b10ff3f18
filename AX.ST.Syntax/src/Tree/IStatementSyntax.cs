namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are statements.
    /// </summary>
    public interface IStatementSyntax : ISyntaxNode
    {
    }
}
