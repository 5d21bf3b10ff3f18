using JetBrains.Annotations;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface ITaskConfigSyntax : IConfigurationElementSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken TaskKeyword { get; }
        ISyntaxToken Name { get; }
        ITaskInitSyntax TaskInit { get; }
        ISyntaxToken SemicolonToken { get; }
    }
}
