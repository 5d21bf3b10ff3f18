namespace AX.ST.Syntax.Tree
{
	using JetBrains.Annotations;
	using AX.Text;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Diagnostics;
	
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class NamedParamListSyntax
		: SyntaxNode
		, INamedParamListSyntax
	{
		public NamedParamListSyntax(
			SourceText sourceText,
			[NotNull]IList<IParameterAssignmentSyntax> parameterAssignments)
			: base(sourceText)
		{
			ParameterAssignments = parameterAssignments;
		}

		[PublicAPI]
		[ItemNotNull]
		public IEnumerable<IParameterAssignmentSyntax> ParameterAssignments { get; }

		[PublicAPI]
		public override int SyntaxKind => Tree.SyntaxKind.NamedParamListSyntax;

		[PublicAPI]
		public override string KindText => "NamedParamListSyntax";

		[PublicAPI]
		public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

		private IEnumerable<ISyntaxNode> GetChildNodes()
		{
			if(ParameterAssignments != null)
			{
				foreach(var d in ParameterAssignments)
					yield return d;
			}
		}

		[NotNull]
		[ItemNotNull]
		protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

		private IEnumerable<ISyntaxToken> GetTokens()
		{
			yield break;
		}

		public override string ToString() => KindText;

		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept((INamedParamListSyntax)this, data);
		}
	}
}
