namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IConvertExpressionSyntax : IExpressionSyntax, ISyntaxNode
    {
        [JetBrains.Annotations.CanBeNullAttribute]
        ISyntaxToken ConvertKeywordToken { get; }
        ISyntaxToken ToDtKeyword { get; }
        ISyntaxToken ToLDtKeyword { get; }
        ISyntaxToken ToTodKeyword { get; }
        ISyntaxToken ToLTodKeyword { get; }
        ISyntaxToken ToDateKeyword { get; }
        ISyntaxToken ToLDateKeyword { get; }
        ISyntaxToken ToTimeKeyword { get; }
        ISyntaxToken ToLTimeKeyword { get; }
        ISyntaxToken ToBoolKeyword { get; }
        ISyntaxToken ToByteKeyword { get; }
        ISyntaxToken ToWordKeyword { get; }
        ISyntaxToken ToDWordKeyword { get; }
        ISyntaxToken ToLWordKeyword { get; }
        ISyntaxToken ToSIntKeyword { get; }
        ISyntaxToken ToIntKeyword { get; }
        ISyntaxToken ToDIntKeyword { get; }
        ISyntaxToken ToLIntKeyword { get; }
        ISyntaxToken ToUSIntKeyword { get; }
        ISyntaxToken ToUIntKeyword { get; }
        ISyntaxToken ToUDIntKeyword { get; }
        ISyntaxToken ToULIntKeyword { get; }
        ISyntaxToken ToRealKeyword { get; }
        ISyntaxToken ToLRealKeyword { get; }
        ISyntaxToken ToCharKeyword { get; }
        ISyntaxToken ToWCharKeyword { get; }
        ISyntaxToken OpenParenToken { get; }
        IExpressionSyntax Operand { get; }
        ISyntaxToken CloseParenToken { get; }
    }
}
