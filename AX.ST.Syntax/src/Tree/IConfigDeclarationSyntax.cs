namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IConfigDeclarationSyntax : IDeclarationSyntax, ISyntaxNode
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken ConfigurationKeyword { get; }
        ISyntaxToken Name { get; }
        IEnumerable<IConfigurationElementSyntax> ConfigurationElements { get; }
        ISyntaxToken EndConfigurationKeyword { get; }
    }
}
