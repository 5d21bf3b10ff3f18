namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are elements of a CONFIGURATION.
    /// </summary>
    public interface IConfigurationElementSyntax : ISyntaxNode
    {
    }
}
