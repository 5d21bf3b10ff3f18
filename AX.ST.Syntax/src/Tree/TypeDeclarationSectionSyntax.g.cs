namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	
	/// <summary>
	/// Represents a <c>type declaration</c> section syntax construct.
	/// </summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface ITypeDeclarationSectionSyntax : IDeclarationSyntax, ISyntaxNode, INamespaceElementSyntax
	{
		/// <summary>Gets the <c>TYPE</c> keyword token.</summary>
		/// <value>The keyword token.</value>
		ISyntaxToken TypeKeyword { get; }
		IAccessModifierSyntax AccessModifier { get; }
		IEnumerable<ITypeDeclarationSyntax> TypeDeclarations { get; }
		
		/// <summary>
		/// Gets the <c>END_TYPE</c> keyword token.
		/// If the keyword is missing, the token will be missing and its kind set to
		/// <see cref="SyntaxKind.MissingKeyword"/>.
		/// </summary>
		/// <value>The keyword token.</value>
		ISyntaxToken EndTypeKeyword { get; }
	}
}
