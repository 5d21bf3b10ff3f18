namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	
	/// <summary>
	/// Represents a <c>task declaration</c> syntax construct.
	/// </summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface ITaskDeclarationSyntax : IDeclarationSyntax, ISyntaxNode, INamespaceElementSyntax
	{
		IEnumerable<IPragmaSyntax> Pragmas { get; }
		
		/// <summary>Gets the task keyword token.</summary>
		/// <value>The keyword token.</value>
		ISyntaxToken TaskKeyword { get; }
		IAccessModifierSyntax AccessModifier { get; }
		
		/// <summary>Gets the name of the task.</summary>
		/// <value>The identifier token.</value>
		ISyntaxToken Name { get; }
		IEnumerable<IUsingDirectiveSyntax> UsingDirectives { get; }
		IEnumerable<IVarDeclarationSectionSyntax> Declarations { get; }
		
		/// <summary>
		/// Gets the <c>END_TASK</c> keyword token.
		/// If the keyword is missing, the token will be missing and its kind set to
		/// <see cref="SyntaxKind.MissingKeyword"/>.
		/// </summary>
		/// <value>The keyword token.</value>
		ISyntaxToken EndTaskKeyword { get; }
	}
}
