namespace AX.Target.Builder.Itf
{
    /// <summary>
    /// Which way a parameter carries its value.
    /// </summary>
    public enum ParameterDirection
    {
        /// <summary>Into the function.</summary>
        In,

        /// <summary>Out of the function (outputs and the return value).</summary>
        Out,
    }
}
