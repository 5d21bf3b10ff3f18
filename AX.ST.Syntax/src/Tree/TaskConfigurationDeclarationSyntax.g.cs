namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	
	/// <summary>Represents a <c>task configuration declaration</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface ITaskConfigurationDeclarationSyntax : IConfigurationElementSyntax, ISyntaxNode
	{
		IEnumerable<IPragmaSyntax> Pragmas { get; }
		ISyntaxToken TaskKeyword { get; }
		ISyntaxToken Name { get; }
		ISyntaxToken ColonToken { get; }
		ITypeSyntax Type { get; }
		ISyntaxToken ColonEqualsToken { get; }
		IInitializerSyntax Initializer { get; }
		ISyntaxToken SemicolonToken { get; }
	}
}
