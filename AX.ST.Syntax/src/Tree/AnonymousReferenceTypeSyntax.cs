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
	internal class AnonymousReferenceTypeSyntax : SyntaxNode, IAnonymousReferenceTypeSyntax
	{
		private String typeName;
		public String TypeName => typeName ?? (Interlocked.CompareExchange(ref typeName, RefToKeyword?.Text + " " + Type?.TypeName, null) ?? typeName);
		public String FullyQualifiedTypeName => TypeName;
		
		public AnonymousReferenceTypeSyntax(SourceText sourceText, [CanBeNull] IList<IPragmaSyntax> pragmas, [CanBeNull] ISyntaxToken refToKeyword, [CanBeNull] ITypeSyntax type) : base(sourceText)
		{
			Pragmas = pragmas;
			RefToKeyword = refToKeyword;
			Type = type;
		}

		[CanBeNull]
		public IEnumerable<IPragmaSyntax> Pragmas { get; }
		[CanBeNull]
		public ISyntaxToken RefToKeyword { get; }
		[CanBeNull]
		public ITypeSyntax Type { get; }
		
		public override Int32 SyntaxKind => Tree.SyntaxKind.AnonymousReferenceTypeSyntax;

		public override String KindText => "AnonymousReferenceTypeSyntax";
		
	    public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();
	    
        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
        	if (Pragmas != null) foreach(var child in Pragmas) yield return child;
        	if (Type != null) yield return Type;
        }
        
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();
        
        private IEnumerable<ISyntaxToken> GetTokens()
        {
        	if (RefToKeyword != null) yield return RefToKeyword;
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
