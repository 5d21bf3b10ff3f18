namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	
	/// <summary>Represents a <c>this access</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IThisAccessSyntax : IPrimaryExpressionSyntax, IExpressionSyntax, ISyntaxNode
	{
		ISyntaxToken ThisKeyword { get; }
	}
}
