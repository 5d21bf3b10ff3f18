namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// The memory area of a direct address.
    /// </summary>
    public enum DirectAccessArea
    {
        /// <summary><c>%I</c>.</summary>
        Input,

        /// <summary><c>%Q</c>.</summary>
        Output,

        /// <summary><c>%M</c>.</summary>
        Memory,
    }
}
