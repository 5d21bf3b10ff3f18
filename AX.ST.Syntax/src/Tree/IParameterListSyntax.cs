namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are argument lists of calls.
    /// </summary>
    public interface IParameterListSyntax : ISyntaxNode
    {
    }
}
