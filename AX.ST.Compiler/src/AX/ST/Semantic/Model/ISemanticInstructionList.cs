using System.Collections.Generic;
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
