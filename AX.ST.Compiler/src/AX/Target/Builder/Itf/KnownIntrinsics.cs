namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// The names of the built-ins a target provides for <see cref="IBasicBlockBuilder.CreateIntrinsicCall"/>.
    /// </summary>
    public static class KnownIntrinsics
    {
        /// <summary>Reads a character of a STRING: arguments <c>src</c>, <c>pos</c>.</summary>
        public const string StringGetAt = "StringGetAt";

        /// <summary>Reads a character of a WSTRING: arguments <c>src</c>, <c>pos</c>.</summary>
        public const string WStringGetAt = "WStringGetAt";

        /// <summary>Writes a character of a STRING: arguments <c>src</c>, <c>pos</c>, <c>value</c>.</summary>
        public const string StringSetAt = "StringSetAt";

        /// <summary>Writes a character of a WSTRING: arguments <c>src</c>, <c>pos</c>, <c>value</c>.</summary>
        public const string WStringSetAt = "WStringSetAt";

        /// <summary>The lower bound of a dimension of an <c>ARRAY[*]</c>: arguments <c>arrayPointer</c>, <c>dimension</c>.</summary>
        public const string LowerBound = "LowerBound";

        /// <summary>The upper bound of a dimension of an <c>ARRAY[*]</c>: arguments <c>arrayPointer</c>, <c>dimension</c>.</summary>
        public const string UpperBound = "UpperBound";
    }
}
