using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using AX.ST.Syntax.Text;
using AX.Text;
using JetBrains.Annotations;

namespace AX.ST.Syntax.Tree
{
	[GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
	internal class AccessModifierSyntax : SyntaxNode, IAccessModifierSyntax
	{
		public ISyntaxToken ModifierKeyword => PublicKeyword ?? PrivateKeyword ?? ProtectedKeyword ?? InternalKeyword;
		
		public AccessModifierSyntax(SourceText sourceText, [CanBeNull] ISyntaxToken publicKeyword, [CanBeNull] ISyntaxToken privateKeyword, [CanBeNull] ISyntaxToken protectedKeyword, [CanBeNull] ISyntaxToken internalKeyword) : base(sourceText)
		{
			PublicKeyword = publicKeyword;
			PrivateKeyword = privateKeyword;
			ProtectedKeyword = protectedKeyword;
			InternalKeyword = internalKeyword;
		}

		[CanBeNull]
		public ISyntaxToken PublicKeyword { get; }
		[CanBeNull]
		public ISyntaxToken PrivateKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ProtectedKeyword { get; }
		[CanBeNull]
		public ISyntaxToken InternalKeyword { get; }
		
		public override Int32 SyntaxKind => Tree.SyntaxKind.AccessModifierSyntax;

		public override String KindText => "AccessModifierSyntax";
		
	    public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();
	    
        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
        	yield break;
        }
        
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();
        
        private IEnumerable<ISyntaxToken> GetTokens()
        {
        	if (PublicKeyword != null) yield return PublicKeyword;
        	if (PrivateKeyword != null) yield return PrivateKeyword;
        	if (ProtectedKeyword != null) yield return ProtectedKeyword;
        	if (InternalKeyword != null) yield return InternalKeyword;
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
