namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using Microsoft.CodeAnalysis;
	
	/// <summary>Represents a <c>task initialization</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface ITaskInitSyntax : ISyntaxNode
	{
		ISyntaxToken OpenParenToken { get; }
		IIntervalSpecSyntax IntervalSpec { get; }
		ISyntaxToken CommaToken { get; }
		IPrioritySpecSyntax PrioritySpec { get; }
		ISyntaxToken CloseParenToken { get; }
	}
}
