namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// Who may use a member.
    /// </summary>
    public enum AccessModifier
    {
        /// <summary>PUBLIC.</summary>
        Public,

        /// <summary>PROTECTED.</summary>
        Protected,

        /// <summary>INTERNAL.</summary>
        Internal,

        /// <summary>PRIVATE.</summary>
        Private,
    }
}
