namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	
	/// <summary>Represents a <c>unsafe assign statement</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IUnsafeAssignStatementSyntax : IStatementSyntax, ISyntaxNode
	{
		IExpressionSyntax Lhs { get; }
		
		/// <summary>Gets the colon equals exclamation mark token.</summary>
		/// <value>The token.</value>
		ISyntaxToken ColonEqualsExclamationMarkToken { get; }
		IExpressionSyntax Rhs { get; }
	}
}
