namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	
	/// <summary>Represents a <c>variable name at</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IVariableNameAtSyntax : ISyntaxNode
	{
		ISyntaxToken Name { get; }
		ISyntaxToken AtKeyword { get; }
		ISyntaxToken Address { get; }
	}
}
