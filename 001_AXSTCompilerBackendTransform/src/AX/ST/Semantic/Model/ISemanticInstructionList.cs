using System.Collections.Generic;
using AX.ST.Semantic.Tree;
using JetBrains.Annotations;

namespace AX.ST.Semantic.Model
{
    /// <summary>
    /// A list of statements: a POU body or a nested block.
    /// </summary>
    [PublicAPI]
    public interface ISemanticInstructionList : ISemanticInstruction, IEnumerable<ISemanticInstruction>
    {
    }
}
