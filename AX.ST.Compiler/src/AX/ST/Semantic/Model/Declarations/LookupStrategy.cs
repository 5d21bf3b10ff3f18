namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// Which declarations a scope lookup returns.
    /// </summary>
    public enum LookupStrategy
    {
        /// <summary>Those of the scope itself, not of enclosing scopes.</summary>
        LocalOnly,
    }
}
