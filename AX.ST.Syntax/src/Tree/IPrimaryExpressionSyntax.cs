namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are primary expressions (operands of the operators).
    /// </summary>
    public interface IPrimaryExpressionSyntax : IExpressionSyntax
    {
    }
}
