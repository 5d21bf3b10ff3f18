namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	
	/// <summary>Represents a <c>x or expression</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IXOrExpressionSyntax : IExpressionSyntax, ISyntaxNode
	{
		IExpressionSyntax Lhs { get; }
		ISyntaxToken XOrKeyword { get; }
		IExpressionSyntax Rhs { get; }
	}
}
