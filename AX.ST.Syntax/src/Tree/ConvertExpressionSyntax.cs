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
	internal class ConvertExpressionSyntax : SyntaxNode, IConvertExpressionSyntax
	{
		public ISyntaxToken ConvertKeywordToken => ToDtKeyword ?? ToLDtKeyword ?? ToTodKeyword ?? ToLTodKeyword ?? ToDateKeyword ?? ToLDateKeyword ?? ToTimeKeyword ?? ToLTimeKeyword ?? ToBoolKeyword ?? ToByteKeyword ?? ToWordKeyword ?? ToDWordKeyword ?? ToLWordKeyword ?? ToSIntKeyword ?? ToIntKeyword ?? ToDIntKeyword ?? ToLIntKeyword ?? ToUSIntKeyword ?? ToUIntKeyword ?? ToUDIntKeyword ?? ToULIntKeyword ?? ToRealKeyword ?? ToLRealKeyword ?? ToCharKeyword ?? ToWCharKeyword;
		
		public ConvertExpressionSyntax(SourceText sourceText, [CanBeNull] ISyntaxToken toDtKeyword, [CanBeNull] ISyntaxToken toLDtKeyword, [CanBeNull] ISyntaxToken toTodKeyword, [CanBeNull] ISyntaxToken toLTodKeyword, [CanBeNull] ISyntaxToken toDateKeyword, [CanBeNull] ISyntaxToken toLDateKeyword, [CanBeNull] ISyntaxToken toTimeKeyword, [CanBeNull] ISyntaxToken toLTimeKeyword, [CanBeNull] ISyntaxToken toBoolKeyword, [CanBeNull] ISyntaxToken toByteKeyword, [CanBeNull] ISyntaxToken toWordKeyword, [CanBeNull] ISyntaxToken toDWordKeyword, [CanBeNull] ISyntaxToken toLWordKeyword, [CanBeNull] ISyntaxToken toSIntKeyword, [CanBeNull] ISyntaxToken toIntKeyword, [CanBeNull] ISyntaxToken toDIntKeyword, [CanBeNull] ISyntaxToken toLIntKeyword, [CanBeNull] ISyntaxToken toUSIntKeyword, [CanBeNull] ISyntaxToken toUIntKeyword, [CanBeNull] ISyntaxToken toUDIntKeyword, [CanBeNull] ISyntaxToken toULIntKeyword, [CanBeNull] ISyntaxToken toRealKeyword, [CanBeNull] ISyntaxToken toLRealKeyword, [CanBeNull] ISyntaxToken toCharKeyword, [CanBeNull] ISyntaxToken toWCharKeyword, [CanBeNull] ISyntaxToken openParenToken, [CanBeNull] IExpressionSyntax operand, [CanBeNull] ISyntaxToken closeParenToken) : base(sourceText)
		{
			ToDtKeyword = toDtKeyword;
			ToLDtKeyword = toLDtKeyword;
			ToTodKeyword = toTodKeyword;
			ToLTodKeyword = toLTodKeyword;
			ToDateKeyword = toDateKeyword;
			ToLDateKeyword = toLDateKeyword;
			ToTimeKeyword = toTimeKeyword;
			ToLTimeKeyword = toLTimeKeyword;
			ToBoolKeyword = toBoolKeyword;
			ToByteKeyword = toByteKeyword;
			ToWordKeyword = toWordKeyword;
			ToDWordKeyword = toDWordKeyword;
			ToLWordKeyword = toLWordKeyword;
			ToSIntKeyword = toSIntKeyword;
			ToIntKeyword = toIntKeyword;
			ToDIntKeyword = toDIntKeyword;
			ToLIntKeyword = toLIntKeyword;
			ToUSIntKeyword = toUSIntKeyword;
			ToUIntKeyword = toUIntKeyword;
			ToUDIntKeyword = toUDIntKeyword;
			ToULIntKeyword = toULIntKeyword;
			ToRealKeyword = toRealKeyword;
			ToLRealKeyword = toLRealKeyword;
			ToCharKeyword = toCharKeyword;
			ToWCharKeyword = toWCharKeyword;
			OpenParenToken = openParenToken;
			Operand = operand;
			CloseParenToken = closeParenToken;
		}

		[CanBeNull]
		public ISyntaxToken ToDtKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToLDtKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToTodKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToLTodKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToDateKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToLDateKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToTimeKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToLTimeKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToBoolKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToByteKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToWordKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToDWordKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToLWordKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToSIntKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToIntKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToDIntKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToLIntKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToUSIntKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToUIntKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToUDIntKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToULIntKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToRealKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToLRealKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToCharKeyword { get; }
		[CanBeNull]
		public ISyntaxToken ToWCharKeyword { get; }
		[CanBeNull]
		public ISyntaxToken OpenParenToken { get; }
		[CanBeNull]
		public IExpressionSyntax Operand { get; }
		[CanBeNull]
		public ISyntaxToken CloseParenToken { get; }
		
		public override Int32 SyntaxKind => Tree.SyntaxKind.ConvertExpressionSyntax;

		public override String KindText => "ConvertExpressionSyntax";
		
	    public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();
	    
        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
        	if (Operand != null) yield return Operand;
        }
        
        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();
        
        private IEnumerable<ISyntaxToken> GetTokens()
        {
        	if (ToDtKeyword != null) yield return ToDtKeyword;
        	if (ToLDtKeyword != null) yield return ToLDtKeyword;
        	if (ToTodKeyword != null) yield return ToTodKeyword;
        	if (ToLTodKeyword != null) yield return ToLTodKeyword;
        	if (ToDateKeyword != null) yield return ToDateKeyword;
        	if (ToLDateKeyword != null) yield return ToLDateKeyword;
        	if (ToTimeKeyword != null) yield return ToTimeKeyword;
        	if (ToLTimeKeyword != null) yield return ToLTimeKeyword;
        	if (ToBoolKeyword != null) yield return ToBoolKeyword;
        	if (ToByteKeyword != null) yield return ToByteKeyword;
        	if (ToWordKeyword != null) yield return ToWordKeyword;
        	if (ToDWordKeyword != null) yield return ToDWordKeyword;
        	if (ToLWordKeyword != null) yield return ToLWordKeyword;
        	if (ToSIntKeyword != null) yield return ToSIntKeyword;
        	if (ToIntKeyword != null) yield return ToIntKeyword;
        	if (ToDIntKeyword != null) yield return ToDIntKeyword;
        	if (ToLIntKeyword != null) yield return ToLIntKeyword;
        	if (ToUSIntKeyword != null) yield return ToUSIntKeyword;
        	if (ToUIntKeyword != null) yield return ToUIntKeyword;
        	if (ToUDIntKeyword != null) yield return ToUDIntKeyword;
        	if (ToULIntKeyword != null) yield return ToULIntKeyword;
        	if (ToRealKeyword != null) yield return ToRealKeyword;
        	if (ToLRealKeyword != null) yield return ToLRealKeyword;
        	if (ToCharKeyword != null) yield return ToCharKeyword;
        	if (ToWCharKeyword != null) yield return ToWCharKeyword;
        	if (OpenParenToken != null) yield return OpenParenToken;
        	if (CloseParenToken != null) yield return CloseParenToken;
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
