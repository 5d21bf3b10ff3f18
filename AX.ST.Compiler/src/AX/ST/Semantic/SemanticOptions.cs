using System;

namespace AX.ST.Semantic
{
    /// <summary>
    /// Options of the semantic compilation.
    /// </summary>
    [Flags]
    public enum SemanticOptions
    {
        /// <summary>No option.</summary>
        None = 0,

        /// <summary>The sources are compiled as a library.</summary>
        Library = 1,

        /// <summary>Warn about outputs a POU never assigns.</summary>
        WarnNotAssignedOutputs = 2,
    }
}
