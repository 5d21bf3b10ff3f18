namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are loops.
    /// </summary>
    public interface IIterationStatementSyntax : IStatementSyntax
    {
    }
}
