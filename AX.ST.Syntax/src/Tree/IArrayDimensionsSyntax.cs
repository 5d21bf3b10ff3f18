namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IArrayDimensionsSyntax : ISyntaxNode
    {
        IEnumerable<IArrayDimensionSyntax> ArrayDimensions { get; }
    }
}
