using System;

namespace AX.ST.Compiler
{
    /// <summary>
    /// Switches of a compile run.
    /// </summary>
    [Flags]
    public enum CompilerFlags
    {
        /// <summary>No switch.</summary>
        None = 0,

        /// <summary>Check libraries and parse on the calling thread only.</summary>
        SingleCore = 1,

        /// <summary>Warn about outputs a POU never assigns.</summary>
        WarnNotAssignedOutputs = 2,
    }
}
