namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IExpressionInitializerSyntax : IInitializerSyntax, ISyntaxNode
    {
        IQualifiedEnumAccessSyntax QualifiedEnumAccess { get; }
        IExpressionSyntax Expression { get; }
    }
}
