namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using Microsoft.CodeAnalysis;
	
	/// <summary>Represents a <c>variable declaration</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IVariableDeclarationSyntax : ISyntaxNode
	{
		IEnumerable<IPragmaSyntax> Pragmas { get; }
		IVariableListSyntax VariableList { get; }
		IVariableNameAtSyntax VariableNameAt { get; }
		ISyntaxToken ColonToken { get; }
		ITypeSyntax Type { get; }
		ISyntaxToken ColonEqualsToken { get; }
		IInitializerSyntax Initializer { get; }
		ISyntaxToken SemicolonToken { get; }
	}
}
