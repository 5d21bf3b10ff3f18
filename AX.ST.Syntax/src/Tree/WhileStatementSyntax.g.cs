namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using Microsoft.CodeAnalysis;
	
	/// <summary>Represents a <c>while statement</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IWhileStatementSyntax : IIterationStatementSyntax, IStatementSyntax, ISyntaxNode
	{
		ISyntaxToken WhileKeyword { get; }
		IExpressionSyntax Condition { get; }
		ISyntaxToken DoKeyword { get; }
		IStatementListSyntax Statements { get; }
		ISyntaxToken EndWhileKeyword { get; }
	}
}
