namespace AX.ST.Syntax.Tree
{
    using System.CodeDom.Compiler;

    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IElementaryTypeSyntax : INamedTypeSyntax, ITypeSyntax, ISyntaxNode
    {
        ISyntaxToken SIntKeyword { get; }
        ISyntaxToken IntKeyword { get; }
        ISyntaxToken DIntKeyword { get; }
        ISyntaxToken LIntKeyword { get; }
        ISyntaxToken USIntKeyword { get; }
        ISyntaxToken UIntKeyword { get; }
        ISyntaxToken UDIntKeyword { get; }
        ISyntaxToken ULIntKeyword { get; }
        ISyntaxToken RealKeyword { get; }
        ISyntaxToken LRealKeyword { get; }
        ISyntaxToken ByteKeyword { get; }
        ISyntaxToken WordKeyword { get; }
        ISyntaxToken DWordKeyword { get; }
        ISyntaxToken LWordKeyword { get; }
        ISyntaxToken BoolKeyword { get; }
        ISyntaxToken CharKeyword { get; }
        ISyntaxToken WCharKeyword { get; }
        ISyntaxToken TimeKeyword { get; }
        ISyntaxToken LTimeKeyword { get; }
        ISyntaxToken DateKeyword { get; }
        ISyntaxToken LDateKeyword { get; }
        ISyntaxToken TimeOfDayKeyword { get; }
        ISyntaxToken LTimeOfDayKeyword { get; }
        ISyntaxToken DateAndTimeKeyword { get; }
        ISyntaxToken LDateAndTimeKeyword { get; }
    }
}
