namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using JetBrains.Annotations;
	
	/// <summary>Represents a type syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface ITypeSyntax : ISyntaxNode
	{
		/// <summary>Gets the name of the type.</summary>
		/// <value>The type name.</value>
		[NotNull]
		string TypeName { get; }
		
		/// <summary>Gets the fully qualified name of the type.</summary>
		/// <value>The fully qualified type name.</value>
		[NotNull]
		string FullyQualifiedTypeName { get; }
	}
}
