namespace AX.ST.Semantic.Model.Declarations
{
    /// <summary>
    /// How a variable or member keeps its value.
    /// </summary>
    public enum StorageModifier
    {
        /// <summary>No modifier.</summary>
        None,

        /// <summary>CONSTANT.</summary>
        Constant,

        /// <summary>RETAIN.</summary>
        Retentive,

        /// <summary>Kept between calls.</summary>
        Static,

        /// <summary>Not laid out in its structure.</summary>
        Using,
    }
}
