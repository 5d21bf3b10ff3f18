namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	
	/// <summary>
	/// Represents a <c>variable group</c> syntax construct.
	/// Variable grouping delimiters are essential for determining the variable types
	/// and scope of variable declarations (&#167;2.4.2).
	/// </summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IVarDeclarationSectionSyntax : IClassMemberDeclarationSyntax, ISyntaxNode, IConfigurationElementSyntax
	{
		ISyntaxToken SectionKeyword { get; }
		ISectionModifierSyntax SectionModifier { get; }
		IAccessModifierSyntax AccessModifier { get; }
		IEnumerable<IVariableDeclarationSyntax> VariableDeclarations { get; }
		
		/// <summary>
		/// Gets the <c>END_VAR</c> keyword token.
		/// If the keyword is missing, the token will be missing and its kind set to
		/// <see cref="SyntaxKind.MissingKeyword"/>.
		/// </summary>
		/// <value>The keyword token.</value>
		ISyntaxToken EndVarKeyword { get; }
	}
}
