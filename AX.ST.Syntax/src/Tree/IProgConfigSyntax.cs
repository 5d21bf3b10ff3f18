using JetBrains.Annotations;
using System.Collections.Generic;
using System.CodeDom.Compiler;

namespace AX.ST.Syntax.Tree
{
    [GeneratedCode("Syntax.MetaGrammar.Tool", "0.2.0.0")]
    public interface IProgConfigSyntax : IConfigurationElementSyntax
    {
        IEnumerable<IPragmaSyntax> Pragmas { get; }
        ISyntaxToken ProgramKeyword { get; }
        ISyntaxToken Name { get; }
        ITaskAssignmentSyntax TaskAssignment { get; }
        ISyntaxToken ColonToken { get; }
        ISyntaxToken ProgramName { get; }
        ISyntaxToken SemicolonToken { get; }
    }
}
