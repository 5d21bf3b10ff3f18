namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// How a parameter is passed.
    /// </summary>
    public enum ParameterPassing
    {
        /// <summary>A copy of the value.</summary>
        Value,

        /// <summary>The address of the value.</summary>
        Reference,

        /// <summary>The same as <see cref="Reference"/>.</summary>
        ByReference = Reference,
    }
}
