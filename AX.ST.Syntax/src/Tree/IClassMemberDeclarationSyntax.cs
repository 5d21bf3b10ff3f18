namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are members of a CLASS.
    /// </summary>
    public interface IClassMemberDeclarationSyntax : ISyntaxNode
    {
    }
}
