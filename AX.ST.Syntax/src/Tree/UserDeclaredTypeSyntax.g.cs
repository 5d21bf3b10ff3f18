namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using JetBrains.Annotations;
	
	/// <summary>Represents a <c>user declared type</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IUserDeclaredTypeSyntax : INamedTypeSyntax, ITypeSyntax, ISyntaxNode
	{
		IQualifiedIdentifierSyntax QualifiedIdentifier { get; }
	}
}
