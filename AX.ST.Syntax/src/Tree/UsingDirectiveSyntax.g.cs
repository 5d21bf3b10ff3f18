namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using Microsoft.CodeAnalysis;
	
	/// <summary>
	/// Represents a <c>using directive</c> syntax construct.
	/// Specifies the mapping between a textual name and a synonym/alias (&#167;2.2.1).
	/// </summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IUsingDirectiveSyntax : IDeclarationSyntax, ISyntaxNode
	{
		ISyntaxToken UsingKeyword { get; }
		IQualifiedIdentifierListSyntax QualifiedIdentifierList { get; }
		ISyntaxToken SemicolonToken { get; }
	}
}
