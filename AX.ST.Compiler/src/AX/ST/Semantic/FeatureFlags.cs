using System;

namespace AX.ST.Semantic
{
    /// <summary>
    /// Language features switched on for a compilation.
    /// </summary>
    [Flags]
    public enum FeatureFlags
    {
        /// <summary>No optional feature.</summary>
        None = 0,

        /// <summary>NAMESPACE declarations are parsed and bound.</summary>
        SemanticNamespaces = 1,
    }
}
