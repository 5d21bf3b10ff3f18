using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using AX.ST.Syntax.Text;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Syntax.Tree
{
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class AnonymousArrayTypeSyntax : SyntaxNode, IAnonymousArrayTypeSyntax
	{
		private String typeName;
		public String TypeName => typeName ?? (Interlocked.CompareExchange(ref typeName, GetText(), null) ?? typeName);
		public String FullyQualifiedTypeName => TypeName;
		
		public AnonymousArrayTypeSyntax(SourceText sourceText, [CanBeNull] IArrayDeclarationSyntax arrayDeclaration) : base(sourceText)
		{
			ArrayDeclaration = arrayDeclaration;
		}

		[CanBeNull]
		public IArrayDeclarationSyntax ArrayDeclaration { get; }
		
		public override Int32 SyntaxKind => Tree.SyntaxKind.AnonymousArrayTypeSyntax;

		public override String KindText => "AnonymousArrayTypeSyntax";
		
	    public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();
	    
        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
        	if (ArrayDeclaration != null) yield return ArrayDeclaration;
        }
        
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();
        
        private IEnumerable<ISyntaxToken> GetTokens()
        {
        	yield break;
        }
        

        public override String ToString()
        {
			return KindText; 
        }
	
		[DebuggerStepThrough]
		public override void Visit<T>(ISyntaxNodeVisitor<T> visitor, T data)
		{
			visitor.Accept(this, data);
		}
	}
}
