namespace AX.ST.Syntax.Tree
{
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	
	/// <summary>Represents a <c>unnamed param list</c> syntax construct.</summary>
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	public interface IUnnamedParamListSyntax : IParameterListSyntax, ISyntaxNode
	{
		IEnumerable<IArgumentExpressionSyntax> ArgumentExpressions { get; }
	}
}
