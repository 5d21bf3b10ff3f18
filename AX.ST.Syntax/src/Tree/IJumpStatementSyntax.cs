namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are statements that leave the normal flow (EXIT, CONTINUE, RETURN).
    /// </summary>
    public interface IJumpStatementSyntax : IStatementSyntax
    {
    }
}
