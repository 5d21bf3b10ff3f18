/*
 * Bit flags that configure syntax tree building; the tree builder checks WithTrivia before
 * attaching hidden tokens as trivia.
 */
namespace AX.ST.Syntax.Parser
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using AX.ST.Syntax.Tree;
    using AX.Text;

    using Antlr4.Runtime;
    using Antlr4.Runtime.Atn;
    using Antlr4.Runtime.Misc;
    using DFA = Antlr4.Runtime.Dfa.DFA;

    using IToken = Antlr4.Runtime.IToken;

    [Flags]
    public enum SyntaxTreeOptions
    {
        /// <summary>
        /// Zero sets no flag, so tokens get no trivia.
        /// </summary>
        Default = 0,
        WithTrivia = 1,
        UsingRecDescentParser = 2,
        ParseNamespaces = 4,
    }
} // namespace AX.ST.Syntax.Parser
