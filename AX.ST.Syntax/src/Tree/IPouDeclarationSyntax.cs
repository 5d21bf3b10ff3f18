namespace AX.ST.Syntax.Tree
{
    /// <summary>
    /// Marks the syntax nodes that are program organisation units (programs, functions, function blocks, classes, interfaces).
    /// </summary>
    public interface IPouDeclarationSyntax : IDeclarationSyntax
    {
    }
}
