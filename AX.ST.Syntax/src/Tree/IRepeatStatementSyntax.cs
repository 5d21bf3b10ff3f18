using JetBrains.Annotations;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IRepeatStatementSyntax : IIterationStatementSyntax
    {
        ISyntaxToken RepeatKeyword { get; }
        IStatementListSyntax Statements { get; }
        ISyntaxToken UntilKeyword { get; }
        IExpressionSyntax Condition { get; }
        ISyntaxToken EndRepeatKeyword { get; }
    }
}
