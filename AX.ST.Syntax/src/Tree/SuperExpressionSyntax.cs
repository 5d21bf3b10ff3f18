using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using AX.Text;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    [SuppressMessage("ReSharper", "PartialTypeWithSinglePart")]
    [SuppressMessage("ReSharper", "PartialMethodWithSinglePart")]
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [SuppressMessage("ReSharper", "ConvertIfToOrExpression")]
    [SuppressMessage("ReSharper", "ConvertIfStatementToSwitchStatement")]
    [SuppressMessage("ReSharper", "ConvertIfStatementToNullCoalescingExpression")]
    [SuppressMessage("ReSharper", "LoopCanBeConvertedToQuery")]
    internal class SuperExpressionSyntax : SyntaxNode, ISuperExpressionSyntax
    {
        public SuperExpressionSyntax(
            SourceText sourceText,
            ISyntaxToken superKeyword,
            ISyntaxToken dotToken,
            IIdentifierAccessSyntax identifierAccess,
            ISyntaxToken openParenToken,
            IParameterListSyntax parameterList,
            ISyntaxToken closeParenToken)
            : base(sourceText)
        {
            SuperKeyword = superKeyword;
            DotToken = dotToken;
            IdentifierAccess = identifierAccess;
            OpenParenToken = openParenToken;
            ParameterList = parameterList;
            CloseParenToken = closeParenToken;
        }
        
        public ISyntaxToken SuperKeyword { get; }
        public ISyntaxToken DotToken { get; }
        public IIdentifierAccessSyntax IdentifierAccess { get; }
        public ISyntaxToken OpenParenToken { get; }
        public IParameterListSyntax ParameterList { get; }
        public ISyntaxToken CloseParenToken { get; }
        
        public override int SyntaxKind => Tree.SyntaxKind.SuperExpressionSyntax;

        public override string KindText => "SuperExpressionSyntax";
        public override IEnumerable<ISyntaxNode> ChildNodes => GetChildNodes();

        private IEnumerable<ISyntaxNode> GetChildNodes()
        {
            if (IdentifierAccess != null)
            {
                yield return IdentifierAccess;
            }
            if (ParameterList != null)
            {
                yield return ParameterList;
            }
        }

        protected override IEnumerable<ISyntaxToken> TokensInternal => GetTokens();

        private IEnumerable<ISyntaxToken> GetTokens()
        {
            if (SuperKeyword != null)
            {
                yield return SuperKeyword;
            }
            if (DotToken != null)
            {
                yield return DotToken;
            }
            if (OpenParenToken != null)
            {
                yield return OpenParenToken;
            }
            if (CloseParenToken != null)
            {
                yield return CloseParenToken;
            }
        }
        
        public override string ToString() => KindText;
        
        [DebuggerStepThrough]
        public override void Visit<T>(
            ISyntaxNodeVisitor<T> visitor,
            T data) => visitor.Accept(this, data);
    }
}
